/*
 * Monetary amount segment holding one mandatory MonetaryAmount composite, numbered Order 0.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class MOA: Parser.ISegment
{
    [Mandatory]
    [Order(0)]
    public MonetaryAmount C516 { get; set; }
}
