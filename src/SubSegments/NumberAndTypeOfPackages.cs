using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Holds a Required decimal F7224 and a Required string F7065, two NotUsed strings at Order 3 and
/// 4, and an Optional string at Order 5.
/// </summary>
public class NumberAndTypeOfPackages : SubSegmentBase
{
    [Order(1), Required]
    public decimal F7224 { get; set; }
    [Order(2), Required]
    public string F7065 { get; set; }

    [Order(3), NotUsed]
    public string F1131 { get; set; }
    [Order(4), NotUsed]
    public string F3055 { get; set; }
    [Order(5), Optional]
    public string F7064 { get; set; }
}
