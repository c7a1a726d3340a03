using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Text sub-segment that passes the fixed pair 2 and 35 to TextSegmentBase and reports IsManual as
/// true.
/// </summary>
public class IdentityNumberRange : TextSegmentBase
{
    public IdentityNumberRange() : base(2, 35)
    {
    }

    [Ignore]
    public override bool IsManual => true;

}
