using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Recipient's password, then its qualifier.
/// </summary>
public class PasswordReference : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F0022 { get; set; }

    [Order(2), Optional]
    public string F0025 { get; set; }
}
