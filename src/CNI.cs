/*
 * Holds three Optional elements in order: two strings placed around a DocumentMessageDetails
 * composite.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class CNI
{
    [Optional, Order(1)]
    public string F1490 { get; set; }

    [Optional, Order(2)]
    public DocumentMessageDetails C503 { get; set; }

    [Optional, Order(3)]
    public string F1312 { get; set; }
}
