using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Names its components in words rather than element numbers; only Identification is Required, and
/// the other three strings, at Order 2 to 4, are NotUsed.
/// </summary>
public class LocationIdentification : SubSegmentBase
{
    [Order(1), Required]
    public string Identification { get; set; }
    [Order(2), NotUsed]
    public string CodeListQualifier { get; set; }
    [Order(3), NotUsed]
    public string CodeListResponsibleAgency { get; set; }
    [Order(4), NotUsed]
    public string Location { get; set; }
}
