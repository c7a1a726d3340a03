using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Text sub-segment that passes the fixed pair 10 and 35 to TextSegmentBase and reports IsManual as
/// true.
/// </summary>
public class MarksAndLabels : TextSegmentBase
{
    public MarksAndLabels() : base(10, 35)
    {
    }

    [Ignore]
    public override bool IsManual => true;
}
