using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Unit of the measure, the measured value, then a range and significant digits.
/// </summary>
public class ValueRange : SubSegmentBase
{
    [Order(1), Mandatory]
    public MeasureUnitQualifier F6411 { get; set; }

    [Order(2), Optional]
    public decimal F6314 { get; set; }

    [Order(3), Optional]
    public string F6162 { get; set; }

    [Order(4), Optional]
    public string F6152 { get; set; }

    [Order(5), Optional]
    public string F6432 { get; set; }

    public enum MeasureUnitQualifier
    {
        KGM
    }
}
