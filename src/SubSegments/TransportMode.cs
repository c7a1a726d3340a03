using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Mode of transport, coded and as text.
/// </summary>
public class TransportMode : SubSegmentBase
{
    [Order(1), Optional]
    public string F8067 { get; set; }

    [Order(2), Optional]
    public string F8066 { get; set; }
}
