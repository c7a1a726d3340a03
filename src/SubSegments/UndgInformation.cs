using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// UN dangerous goods number and the dangerous goods flashpoint.
/// </summary>
public class UndgInformation : SubSegmentBase
{
    [Order(1), Optional]
    public string F7124 { get; set; }

    [Order(2), Optional]
    public string F7088 { get; set; }
}
