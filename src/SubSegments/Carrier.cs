/*
 * Carrier composite used by TDT as C040. Its first string element is Optional, and elements 2 to 4
 * are marked NotUsed.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class Carrier : SubSegmentBase
{
    [Optional]
    [Order(1)]
    public string F3127 { get; set; }

    [NotUsed]
    [Order(2)]
    public string F1131 { get; set; }

    [NotUsed]
    [Order(3)]
    public string F3055 { get; set; }
    
    [NotUsed]
    [Order(4)]
    public string F3128 { get; set; }
}
