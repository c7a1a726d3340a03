/*
 * Quantity segment with one required QuantityDetails composite at Order 1.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class QTY: Parser.ISegment
{
    [Required]
    [Order(1)]
    public QuantityDetails C186 { get; set; }
}
