using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Provides nine placeholder string components, F01 to F09 at Order 1 to 9, all marked NotUsed, so
/// the class holds positions but no meaningful data.
/// </summary>
public class Dummy : SubSegmentBase
{
    [Order(1), NotUsed]
    public string F01 { get; set; }

    [Order(2), NotUsed]
    public string F02 { get; set; }

    [Order(3), NotUsed]
    public string F03 { get; set; }

    [Order(4), NotUsed]
    public string F04 { get; set; }

    [Order(5), NotUsed]
    public string F05 { get; set; }

    [Order(6), NotUsed]
    public string F06 { get; set; }

    [Order(7), NotUsed]
    public string F07 { get; set; }

    [Order(8), NotUsed]
    public string F08 { get; set; }

    [Order(9), NotUsed]
    public string F09 { get; set; }
}
