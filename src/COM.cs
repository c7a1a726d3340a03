/*
 * Holds one Mandatory CommunicationContact composite as the segment's first and only element.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class COM : ISegment
{
    [Mandatory, Order(1)]
    public CommunicationContact C076 { get; set; }
}
