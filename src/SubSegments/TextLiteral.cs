using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Free text of up to 5 parts, each at most 70 characters.
/// </summary>
public class TextLiteral : TextSegmentBase
{
    public TextLiteral() : base(5, 70)
    {
    }

    [Ignore]
    public override bool IsManual => true;
}
