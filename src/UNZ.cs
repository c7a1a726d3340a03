/*
 * Trailer segment with a mandatory decimal and the string F0020, the same element name as in UNB.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class UNZ : Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public decimal F0036 { get; set; }

    [Mandatory]
    [Order(2)]
    public string F0020 { get; set; }
}
