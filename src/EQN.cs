/*
 * Holds one mandatory NumberOfUnitDetails composite as its only element.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class EQN : ISegment
{
    [Mandatory, Order(1)]
    public NumberOfUnitDetails C523 { get; set; }
}
