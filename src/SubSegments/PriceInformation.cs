using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Price qualifier and price, then its type, type qualifier, unit price basis and unit.
/// </summary>
public class PriceInformation : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F5125 { get; set; }

    [Order(2), Optional]
    public string F5118 { get; set; }

    [Order(3), Optional]
    public string F5375 { get; set; }

    [Order(4), Optional]
    public string F5387 { get; set; }

    [Order(5), Optional]
    public string F5284 { get; set; }

    [Order(6), Optional]
    public string F6411 { get; set; }
}
