using System.Xml.Serialization;

namespace Think.Edifact.Parser.Abstraction;

/// <summary>
/// The plain model of a message that a caller fills; CreateRawDocument builds its interchange.
/// </summary>
[XmlType(Namespace = "ParserDocument")]
public abstract class Document
{
    public abstract IRawDocument CreateRawDocument();

    public Party Sender { get; set; }
    public Party Forwarder { get; set; }
    public Party Recipient { get; set; }
    public string MessageReceiver { get; set; }
    public string MessageReceiverQualifier { get; set; }
    public string Identifier { get; set; }
    public string MessageNumber { get; set; }
    public bool IsTestDocument { get; set; }
    public DateRange DispatchDateRange { get; set; }
    public DateRange DeliveryDateRange { get; set; }

    /// <summary>
    /// The transport priority code that TSR writes.
    /// </summary>
    public int ServiceType { get; set; }

    public decimal? GoodsValue { get; set; }
    public string Currency { get; set; }
    public string DeliveryInformation { get; set; }
    public List<DocumentLine> Lines { get; set; }
}
