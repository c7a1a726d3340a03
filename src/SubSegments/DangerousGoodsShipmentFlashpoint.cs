/*
 * Pairs a Required decimal F7106 at Order 1 with a Required string F6411 at Order 2.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DangerousGoodsShipmentFlashpoint : SubSegmentBase
{
    [Order(1), Required]
    public decimal F7106 { get; set; }
    [Order(2), Required]
    public string F6411 { get; set; }
}
