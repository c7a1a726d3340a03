/*
 * Builds an EDIFACT D96A IFTMIN message as an ordered list of segments taken from the document's
 * properties. CreateRawDocument first appends the interchange header UNB, the message header UNH,
 * BGM, the optional date, priority, value and text segments, and TOD. It then appends the NAD
 * party groups for recipient, sender and forwarder, the goods lines and the equipment, and ends
 * with the UNT and UNZ trailers. The order of the Add calls is the segment order of the output. A
 * missing recipient, sender, forwarder or line raises InvalidDocumentException partway through,
 * and the partly built document is discarded.
 */
using System.Xml.Serialization;
using Think.Edifact.D96A.Segments;
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;

namespace Think.Edifact.D96A.Abstraction;

[Serializable]
[XmlType(Namespace = "D96ADocument")]
public class Document : Parser.Abstraction.Document
{
    /// <summary>
    /// Each call returns a new RawDocument, and UNB is stamped with the current local time, so two
    /// calls on the same document can differ.
    /// </summary>
    public override IRawDocument CreateRawDocument()
    {
        var rawDoc = new RawDocument
        {
            Segments = [],
        };

        // The receiver id falls back from MessageReceiver to the forwarder's id, and its qualifier
        // from MessageReceiverQualifier to the forwarder's qualifier, then to "14". F0035 is 1
        // only for test documents and is otherwise left null.
        rawDoc.Segments.Add(
            new UNB
            {
                S001 = new UNB.S001_Data { F0001 = "UNOA", F0002 = 3 },
                S002 = new GLN { F0004 = Sender?.Id, F0007 = Sender?.Qualifier ?? "14" },
                S003 = new GLN
                {
                    F0004 = MessageReceiver ?? Forwarder?.Id,
                    F0007 = MessageReceiverQualifier ?? Forwarder?.Qualifier ?? "14",
                },
                S004 = new DateTimeSegment { DateTime = DateTime.Now },
                F0020 = Identifier,
                F0035 = IsTestDocument ? 1 : null,
            }
        );

        // The message reference "1" here is repeated in UNT below, so the two values must be
        // changed together.
        rawDoc.Segments.Add(
            new UNH
            {
                F0062 = "1",
                S009 = new MessageIdentifier
                {
                    F0051 = "UN",
                    F0052 = "D",
                    F0054 = "96A",
                    F0065 = "IFTMIN",
                },
            }
        );

        rawDoc.Segments.Add(
            new BGM
            {
                C002 = new DocumentName { F1001 = "610", F3055 = "9" },
                F1004 = MessageNumber,
                F1225 = "9",
            }
        );

        // Each date range is skipped entirely when it is null, so a document can carry no DTM
        // segments at all.
        if (DispatchDateRange != null)
        {
            DTM.DateToSegments(
                rawDoc,
                DispatchDateRange,
                DateTimePeriodQualifier.DateType.TransportMeansArrivalDateTimeScheduled,
                DateTimePeriodQualifier.DateType.TransportMeansArrivalDateTimeEstimated,
                DateTimePeriodQualifier.DateType.TransportMeansArrivalDateTimeScheduled
            );
        }

        if (DeliveryDateRange != null)
        {
            DTM.DateToSegments(
                rawDoc,
                DeliveryDateRange,
                DateTimePeriodQualifier.DateType.DeliveryDateEarliest,
                DateTimePeriodQualifier.DateType.DeliveryDateLatest,
                DateTimePeriodQualifier.DateType.DeliveryDateFixed
            );
        }

        rawDoc.Segments.Add(new TSR { C537 = new TransportPriority { F4219 = ServiceType.ToString() } });

        // MOA is written only when GoodsValue is set, and Currency is passed through as it is.
        if (GoodsValue.HasValue)
        {
            rawDoc.Segments.Add(
                new MOA
                {
                    C516 = new MonetaryAmount
                    {
                        F5025 = "157",
                        F5004 = GoodsValue.Value,
                        F6345 = Currency,
                    },
                }
            );
        }

        // A null or empty DeliveryInformation writes no FTX segment.
        if (!string.IsNullOrEmpty(DeliveryInformation))
        {
            rawDoc.Segments.Add(
                new FTX
                {
                    F4451 = FTX.TextSubjectQualifier.DEL,
                    C108 = new TextLiteral { Value = DeliveryInformation },
                }
            );
        }

        rawDoc.Segments.Add(
            new TOD
            {
                F4055 = "6",
                C100 = new TermsOfDeliveryOrTransport { F4053 = "EXW" },
            }
        );

        // Recipient, sender and forwarder are checked only here, after the earlier segments have
        // already been built.
        if (Recipient == null)
            throw new InvalidDocumentException("Recipient must be provided.");

        var receiverSegments = NAD.CreatePartySegments(Recipient, NAD.PartyQualifier.CN, CTA.ContactFunction.CN, "8");

        foreach (var segment in receiverSegments)
        {
            rawDoc.Segments.Add(segment);
        }

        if (Sender == null)
            throw new InvalidDocumentException("Sender must be provided.");
        var senderSegments = NAD.CreatePartySegments(Sender, NAD.PartyQualifier.CZ, CTA.ContactFunction.CZ);

        // The sequence is reused if it is already an array and materialized otherwise, so it is
        // enumerated only once. First() throws if the sequence is empty.
        var senderSegmentsArray = senderSegments as ISegment[] ?? senderSegments.ToArray();

        // The first sender segment must be a NAD whose C082.F3039 is non-empty; only after this
        // check are any sender segments added.
        if (senderSegmentsArray.First() is not NAD senderNadSegment)
            throw new InvalidDocumentException("Sender data malformed.");

        var senderId = senderNadSegment.C082;
        if (senderId == null || string.IsNullOrEmpty(senderId.F3039))
            throw new InvalidDocumentException("Sender id must be provided.");

        foreach (var segment in senderSegmentsArray)
        {
            rawDoc.Segments.Add(segment);
        }

        if (Forwarder == null)
            throw new InvalidDocumentException("Forwarder must be provided.");
        var forwarderSegments = NAD.CreatePartySegments(Forwarder, NAD.PartyQualifier.FW);

        var forwarderSegmentsArray = forwarderSegments as ISegment[] ?? forwarderSegments.ToArray();

        if (forwarderSegmentsArray.First() is not NAD forwarderNadSegment)
            throw new InvalidDocumentException("Forwarder data malformed.");

        var forwarderId = forwarderNadSegment.C082;
        if (forwarderId == null || string.IsNullOrEmpty(forwarderId.F3039))
            throw new InvalidDocumentException("Forwarder id must be provided.");

        foreach (var segment in forwarderSegmentsArray)
        {
            rawDoc.Segments.Add(segment);
        }

        if (Lines == null || !Lines.Any())
            throw new InvalidDocumentException("No lines in the document.");
        // Lines are numbered from 1, so three lines produce GID groups 1, 2 and 3.
        for (var i = 0; i < Lines.Count; i++)
        {
            foreach (var segment in GID.CreateLineSegments(i + 1, Lines[i]))
            {
                rawDoc.Segments.Add(segment);
            }
        }

        // One EQD is written per line, numbered 1 to n like the GID groups, and EQN states that
        // count n.
        for (var i = 0; i < Lines.Count; i++)
        {
            rawDoc.Segments.Add(
                new EQD
                {
                    C237 = new EquipmentIdentification { F8260 = (i + 1).ToString() },
                    F8053 = "EP",
                }
            );
        }

        rawDoc.Segments.Add(new EQN { C523 = new NumberOfUnitDetails { F6350 = Lines.Count } });

        // The count is taken before UNT is added. It therefore includes UNB but not UNT, which
        // gives the same number as counting UNH through UNT. For example, 12 segments so far gives
        // 12, which is the UNH-to-UNT span.
        rawDoc.Segments.Add(
            new UNT
            {
                F6350 = rawDoc.Segments.Count,
                F0062 = "1",
            }
        );
        // UNZ declares one message and repeats the interchange Identifier written in UNB.
        rawDoc.Segments.Add(
            new UNZ
            {
                F0036 = 1,
                F0020 = Identifier,
            }
        );

        return rawDoc;
    }
}
