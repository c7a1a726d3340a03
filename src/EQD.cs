/*
 * Holds six ordered elements: a mandatory string, a required EquipmentIdentification composite,
 * and four NotUsed elements, of which only C224 is a composite.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class EQD : ISegment
{
    [Mandatory, Order(1)]
    public string F8053 { get; set; }

    [Required, Order(2)]
    public EquipmentIdentification C237 { get; set; }

    [NotUsed, Order(3)]
    public EquipmentSizeAndType C224 { get; set; }

    [NotUsed, Order(4)]
    public string F8077 { get; set; }

    [NotUsed, Order(5)]
    public string F8249 { get; set; }

    [NotUsed, Order(6)]
    public string F8169 { get; set; }
}
