using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Pairs a Required decimal F6350 at Order 1 with a NotUsed string F6353 at Order 2.
/// </summary>
public class NumberOfUnitDetails : SubSegmentBase
{
    [Order(1), Required]
    public decimal F6350 { get; set; }
    [Order(2), NotUsed]
    public string F6353 { get; set; }
}
