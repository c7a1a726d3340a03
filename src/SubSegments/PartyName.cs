using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Party name of up to 5 parts, each at most 35 characters.
/// </summary>
public class PartyName : TextSegmentBase
{
    public PartyName() : base(5, 35)
    {
    }

    [Ignore]
    public override bool IsManual => true;
}
