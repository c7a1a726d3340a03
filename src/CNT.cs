/*
 * Holds one ControlTotal composite, marked Depending, as the segment's only element.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class CNT : ISegment
{
    [Depending, Order(1)]
    public ControlTotal C270 { get; set; }
}
