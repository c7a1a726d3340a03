/*
 * Terms of delivery segment: a required string and a required TermsOfDeliveryOrTransport
 * composite, with an unused second element between them.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class TOD : Parser.ISegment
{
    [Required]
    [Order(1)]
    public string F4055 { get; set; }

    [NotUsed]
    [Order(2)]
    public string F4215 { get; set; }

    [Required]
    [Order(3)]
    public TermsOfDeliveryOrTransport C100 { get; set; }
}
