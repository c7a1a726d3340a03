/*
 * Declares two string components at Order 1 and 2, both marked NotUsed.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class HazardIdentification : SubSegmentBase
{

    [Order(1), NotUsed]
    public string F8158 { get; set; }
    [Order(2), NotUsed]
    public string F8186 { get; set; }
}
