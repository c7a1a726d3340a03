using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Two service requirement codes, each with its code list and responsible agency.
/// </summary>
public class ServiceRequirement : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F7273A { get; set; }

    [Order(2), Optional]
    public string F1131A { get; set; }

    [Order(3), Optional]
    public string F3055A { get; set; }

    [Order(4), Optional]
    public string F7273B { get; set; }

    [Order(5), Optional]
    public string F1131B { get; set; }

    [Order(6), Optional]
    public string F3055B { get; set; }
}
