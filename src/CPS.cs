/*
 * Pairs a required integer F7164 with a nullable F7166 that can be left unset.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class CPS : ISegment
{
    [Required, Order(1)]
    public int F7164 { get; set; }

    [Optional, Order(2)]
    public int? F7166 { get; set; }
}
