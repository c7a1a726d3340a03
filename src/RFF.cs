/*
 * Reference segment with a Reference composite and two strings, all mandatory, numbered Order 0 to
 * 2 as in MOA.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class RFF : Parser.ISegment
{
    [Mandatory]
    [Order(0)]
    public Reference C506 { get; set; }

    [Mandatory]
    [Order(1)]
    public string F1153 { get; set; }

    [Mandatory]
    [Order(2)]
    public string F1154 { get; set; }
}
