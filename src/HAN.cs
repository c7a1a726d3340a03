/*
 * Holds one required HandlingInstructions composite as its only element, with the class marked
 * Mandatory.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

[Mandatory()]
public class HAN : ISegment
{
    [Required, Order(1)]
    public HandlingInstructions C524 { get; set; }
}
