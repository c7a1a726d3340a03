using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Models six Optional string components at Order 1 to 6, with F7008A and F7008B as two consecutive
/// components at positions 4 and 5.
/// </summary>
public class ItemDescription : SubSegmentBase
{
    [Order(1), Optional]
    public string F7009 { get; set; }
    [Order(2), Optional]
    public string F1131 { get; set; }
    [Order(3), Optional]
    public string F3055 { get; set; }
    [Order(4), Optional]
    public string F7008A { get; set; }
    [Order(5), Optional]
    public string F7008B { get; set; }
    [Order(6), Optional]
    public string F3453 { get; set; }
}
