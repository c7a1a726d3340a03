/*
 * Declares three string components at Order 1 to 3, each marked NotUsed and left without defaults.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class ExcessTransportationInformation : SubSegmentBase
{
    [Order(1), NotUsed]
    public string F8457 { get; set; }
    [Order(2), NotUsed]
    public string F8459 { get; set; }
    [Order(3), NotUsed]
    public string F7130 { get; set; }
}
