/*
 * Holds four Depending elements: two composites of the same CurrencyDetails type, then two
 * strings.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class CUX : ISegment
{
    [Depending, Order(1)]
    public CurrencyDetails C504a { get; set; }

    /// <summary>
    /// C504b has C504a's type, and only its name and Order value tell the two apart.
    /// </summary>
    [Depending, Order(2)]
    public CurrencyDetails C504b { get; set; }

    [Depending, Order(3)]
    public string F5402 { get; set; }

    [Depending, Order(4)]
    public string F6341 { get; set; }
}
