using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Means of transport id, its code list and agency, the name and the nationality.
/// </summary>
public class TransportIdentification : SubSegmentBase
{
    [Order(1), Optional]
    public string F8213 { get; set; }

    [Order(2), Optional]
    public string F1131 { get; set; }

    [Order(3), Optional]
    public string F3055 { get; set; }

    [Order(4), Optional]
    public string F8212 { get; set; }

    [Order(5), Optional]
    public string F8453 { get; set; }
}
