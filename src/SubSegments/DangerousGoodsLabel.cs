/*
 * Text sub-segment that passes the fixed pair 3 and 4 to TextSegmentBase and reports IsManual as
 * true.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DangerousGoodsLabel : TextSegmentBase
{
    public DangerousGoodsLabel() : base(3, 4)
    {
    }

    [Ignore]
    public override bool IsManual => true;
}
