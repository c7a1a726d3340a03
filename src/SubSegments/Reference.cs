using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Reference qualifier and number, then line number and version.
/// </summary>
public class Reference : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F1153 { get; set; }

    [Order(2), Optional]
    public string F1154 { get; set; }

    [Order(3), Optional]
    public string F1156 { get; set; }

    [Order(4), Optional]
    public string F4000 { get; set; }
}
