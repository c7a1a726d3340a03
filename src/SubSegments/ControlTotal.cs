/*
 * Holds a two-component sub-segment; both string components, at Order 1 and 2, are Mandatory.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class ControlTotal : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F6069 { get; set; }
    [Order(2), Mandatory]
    public string F6066 { get; set; }
}
