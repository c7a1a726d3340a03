/*
 * Holds a mandatory string and a mandatory Dimensions composite; GID's line builder fills both,
 * with "1" as F6145.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class DIM : ISegment
{
    [Mandatory, Order(1)]
    public string F6145 { get; set; }

    [Mandatory, Order(2)]
    public SubSegments.Dimensions C211 { get; set; }

}
