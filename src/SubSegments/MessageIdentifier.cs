using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Describes the message identifier, with defaults IFTMIN, D, 96A and UN for the first four
/// components; F0057 has no default and starts as null.
/// </summary>
public class MessageIdentifier : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F0065 { get; set; } = "IFTMIN";
    
    [Order(2), Mandatory]
    public string F0052 { get; set; } = "D";
    
    [Order(3), Mandatory]
    public string F0054 { get; set; } = "96A";

    [Order(4), Mandatory]
    public string F0051 { get; set; } = "UN";

    [Order(5), Mandatory]
    public string F0057 { get; set; }
}
