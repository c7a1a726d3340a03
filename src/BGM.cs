/*
 * Maps a segment of four ordered elements: a DocumentName composite, two strings and one NotUsed
 * string, with the class itself marked Mandatory.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

[Mandatory()]
public class BGM : ISegment
{
    [Required, Order(1)]
    public DocumentName C002 { get; set; }

    [Required, Order(2)]
    public string F1004 { get; set; }

    /// <summary>
    /// A new instance starts with F1225 set to "9", so callers need not assign it.
    /// </summary>
    [Required, Order(3)]
    public string F1225 { get; set; } = "9";

    [NotUsed, Order(4)]
    public string F4343 { get; set; }
}
