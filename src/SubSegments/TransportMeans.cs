using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Type of means of transport, coded and as text.
/// </summary>
public class TransportMeans : SubSegmentBase
{
    [Order(1), Optional]
    public string F8179 { get; set; }

    [Order(2), Optional]
    public string F8178 { get; set; }
}
