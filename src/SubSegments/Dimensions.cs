using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Holds a Mandatory unit qualifier and three Required decimal measurements at Order 2 to 4.
/// </summary>
public class Dimensions : SubSegmentBase
{
    /// <summary>
    /// MTR is the only member, so it is also the value of a new instance.
    /// </summary>
    [Order(1), Mandatory]
    public MeasureUnitQualifier F6411 { get; set; }
    [Order(2), Required]
    public decimal F6168 { get; set; }
    [Order(3), Required]
    public decimal F6140 { get; set; }
    [Order(4), Required]
    public decimal F6008 { get; set; }

    public enum MeasureUnitQualifier
    {
        MTR
    }
}
