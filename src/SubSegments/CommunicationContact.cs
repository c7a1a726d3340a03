/*
 * Composite placed in every COM segment that NAD.CreatePartySegments builds. It holds the contact
 * value at Order 1 and the channel qualifier TE, EM or MO at Order 2.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class CommunicationContact : SubSegmentBase
{
    [Required]
    [Order(1)]
    public string F3148 { get; set; }

    [Required]
    [Order(2)]
    public CommunicationChannelQualifier F3155 { get; set; }

    public enum CommunicationChannelQualifier
    {
        TE, EM, MO
    }
}
