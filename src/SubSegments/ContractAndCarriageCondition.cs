/*
 * Describes a three-component sub-segment whose string components, at Order 1 to 3, are all marked
 * NotUsed.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class ContractAndCarriageCondition : SubSegmentBase
{
    [Order(1), NotUsed]
    public string F4065 { get; set; }
    [Order(2), NotUsed]
    public string F1131 { get; set; }
    [Order(3), NotUsed]
    public string F3055 { get; set; }
}
