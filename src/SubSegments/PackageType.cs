using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Package type code, its code list and agency, then the type as text.
/// </summary>
public class PackageType : SubSegmentBase
{
    [Order(1), Optional]
    public string F7065 { get; set; }

    [Order(2), Optional]
    public string F1131 { get; set; }

    [Order(3), Optional]
    public string F3055 { get; set; }

    [Order(4), Optional]
    public string F7064 { get; set; }
}
