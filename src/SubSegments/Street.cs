using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Street and number or post box of up to 4 parts, each at most 35 characters.
/// </summary>
public class Street : TextSegmentBase
{
    public Street() : base(4, 35)
    {
    }

    [Ignore]
    public override bool IsManual => true;
}
