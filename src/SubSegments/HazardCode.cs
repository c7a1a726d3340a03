/*
 * Holds a Mandatory F8351, a Depending F8078 and a NotUsed F8092, all strings, at Order 1 to 3.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class HazardCode : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F8351 { get; set; }
    [Order(2), Depending]
    public string F8078 { get; set; }
    [Order(3), NotUsed]
    public string F8092 { get; set; }
}
