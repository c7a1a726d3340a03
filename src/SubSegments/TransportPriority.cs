using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Transport priority code, then its code list and responsible agency.
/// </summary>
public class TransportPriority : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F4219 { get; set; }

    [Order(2), Optional]
    public string F1131 { get; set; }

    [Order(3), Optional]
    public string F3055 { get; set; }
}
