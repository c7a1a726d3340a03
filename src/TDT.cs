/*
 * Transport details segment: a mandatory string, an optional string, an optional TransportMode and
 * a mandatory TransportMeans fill Order 1 to 4. Elements 5 to 9 are all marked NotUsed.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class TDT : Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public string F8051 { get; set; }

    [Optional]
    [Order(2)]
    public string F8028 { get; set; }

    [Optional]
    [Order(3)]
    public TransportMode C220 { get; set; }

    [Mandatory]
    [Order(4)]
    public TransportMeans C228 { get; set; }

    [NotUsed]
    [Order(5)]
    public Carrier C040 { get; set; }

    [NotUsed]
    [Order(6)]
    public string F8101 { get; set; }

    [NotUsed]
    [Order(7)]
    public ExcessTransportationInformation C401 { get; set; }

    [NotUsed]
    [Order(8)]
    public TransportIdentification C222 { get; set; }

    [NotUsed]
    [Order(9)]
    public string F8281 { get; set; }
}
