/*
 * Message header segment: a mandatory string F0062, a mandatory MessageIdentifier and an optional
 * string, with elements 4 and 5 marked NotUsed. UNT declares an element with the same name, F0062.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

[Mandatory]
public class UNH : Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public string F0062 { get; set; }

    [Mandatory]
    [Order(2)]
    public MessageIdentifier S009 { get; set; }

    [Optional]
    [Order(3)]
    public string F0057 { get; set; }

    [NotUsed]
    [Order(4)]
    public string F0068 { get; set; }

    [NotUsed]
    [Order(5)]
    public TransferStatus S010 { get; set; }
}
