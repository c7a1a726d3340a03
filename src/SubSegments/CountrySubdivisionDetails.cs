/*
 * Models a four-component sub-segment whose string components, placed at Order 1 to 4, are all
 * marked Mandatory and have no defaults.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class CountrySubdivisionDetails : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F3229 { get; set; }

    [Order(2), Mandatory]
    public string F1131 { get; set; }

    [Order(3), Mandatory]
    public string F3055 { get; set; }

    [Order(4), Mandatory]
    public string F3228 { get; set; }
}
