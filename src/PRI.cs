/*
 * Price segment: a Depending PriceInformation composite followed by an optional string element, at
 * Order 1 and 2.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class PRI : Parser.ISegment
{
    [Depending]
    [Order(1)]
    public PriceInformation C509 { get; set; }

    [Optional]
    [Order(2)]
    public string F5213 { get; set; }
}
