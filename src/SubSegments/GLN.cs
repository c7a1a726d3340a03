/*
 * Holds a Mandatory F0004, an Optional F0007 and a NotUsed F0008; the class itself also carries
 * Mandatory.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

[Mandatory]
public class GLN : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F0004 { get; set; }

    /// <summary>
    /// F0007 starts as "14" unless overwritten.
    /// </summary>
    [Order(2), Optional]
    public string F0007 { get; set; } = "14";

    [Order(3), NotUsed]
    public string F0008 { get; set; }
}
