/*
 * Holds two optional strings; C232_9415 is a single string property, not a composite type.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class GOR : ISegment
{
    [Optional, Order(1)]
    public string F8323 { get; set; }

    [Optional, Order(2)]
    public string C232_9415 { get; set; }
}
