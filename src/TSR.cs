/*
 * Segment of four composites in which only TransportPriority is Required; the first is NotUsed,
 * and the second and fourth are Depending.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class TSR : Parser.ISegment
{
    [NotUsed]
    [Order(1)]
    public ContractAndCarriageCondition C536 { get; set; }

    [Depending]
    [Order(2)]
    public ServiceRequirement C233 { get; set; }

    [Required]
    [Order(3)]
    public TransportPriority C537 { get; set; }

    [Depending]
    [Order(4)]
    public NatureOfCargo C703 { get; set; }
}
