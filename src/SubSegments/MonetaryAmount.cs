using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Holds a Mandatory string F5025, a Required decimal F5004 and string F6345, and two NotUsed
/// strings, plus a nested enum with three members.
/// </summary>
public class MonetaryAmount : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F5025 { get; set; }
    [Order(2), Required]
    public decimal F5004 { get; set; }
    [Order(3), Required]
    public string F6345 { get; set; }
    [Order(4), NotUsed]
    public string F6343 { get; set; }
    [Order(5), NotUsed]
    public string F4405 { get; set; }

    public enum MonetaryAmountTypeQualifier
    {
        N_157, N_22, AAA
    }
}
