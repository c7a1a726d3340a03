/*
 * Location segment with a mandatory qualifier string and a required LocationIdentification first,
 * and elements 3 to 5 marked NotUsed. NAD.CreatePartySegments sets only F3227.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class LOC : Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public string F3227 { get; set; }

    [Required]
    [Order(2)]
    public LocationIdentification C517 { get; set; }

    [NotUsed]
    [Order(3)]
    public LocationIdentification C519 { get; set; }

    [NotUsed]
    [Order(4)]
    public LocationIdentification C553 { get; set; }

    [NotUsed]
    [Order(5)]
    public string F5479 { get; set; }
}
