using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Party id, then its code list and responsible agency.
/// </summary>
public class PartyIdentificationDetails : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F3039 { get; set; }

    [Order(2), Optional]
    public string F1131 { get; set; }

    [Order(3), Optional]
    public string F3055 { get; set; }
}
