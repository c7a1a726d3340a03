/*
 * Package segment: a required integer first, then optional PackagingDetails and PackageType
 * composites, in Order 1 to 3.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class PAC : Parser.ISegment
{
    [Required]
    [Order(1)]
    public int F7224 { get; set; }

    [Optional]
    [Order(2)]
    public PackagingDetails C531 { get; set; }

    [Optional]
    [Order(3)]
    public PackageType C202 { get; set; }
}
