using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Holds a Required dimension code at Order 1, followed by three NotUsed strings.
/// </summary>
public class MeasurementDetails : SubSegmentBase
{
    /// <summary>
    /// As a non-nullable enum, F6313 is AAB until set.
    /// </summary>
    [Order(1), Required]
    public MeasurementDimension F6313 { get; set; }
    [Order(2), NotUsed]
    public string F6321 { get; set; }
    [Order(3), NotUsed]
    public string F6155 { get; set; }
    [Order(4), NotUsed]
    public string F6154 { get; set; }

    public enum MeasurementDimension
    {
        AAB, AAE, AAL, LN, WD, HT
    }
}
