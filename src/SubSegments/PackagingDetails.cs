using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Packaging level, related information code and terms code; all optional.
/// </summary>
public class PackagingDetails : SubSegmentBase
{
    [Order(1), Optional]
    public string F7075 { get; set; }

    [Order(2), Optional]
    public string F7233 { get; set; }

    [Order(3), Optional]
    public string F7073 { get; set; }
}
