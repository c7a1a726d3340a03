/*
 * Models four Optional string components at Order 1 to 4; none is typed or defaulted, so each
 * starts as null.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DocumentMessageDetails : SubSegmentBase
{
    [Order(1), Optional]
    public string F1004 { get; set; }
    [Order(2), Optional]
    public string F1373 { get; set; }
    [Order(3), Optional]
    public string F1366 { get; set; }
    [Order(4), Optional]
    public string F3453 { get; set; }
}
