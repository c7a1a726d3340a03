/*
 * Segment pairing a mandatory EquipmentIdentification with a mandatory nullable decimal at Order
 * 2.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class SGP:Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public EquipmentIdentification C237 { get; set; }

    [Mandatory]
    [Order(2)]
    public decimal? F7224 { get; set; }
}
