using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Quantity qualifier and quantity, then the unit.
/// </summary>
public class QuantityDetails : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F6063 { get; set; }

    [Order(2), Mandatory]
    public string F6060 { get; set; }

    [Order(3), Optional]
    public string F6411 { get; set; }
}
