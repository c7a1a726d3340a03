/*
 * Measurement segment made of a mandatory application qualifier, required MeasurementDetails, a
 * mandatory ValueRange and an unused fourth string element.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class MEA : Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public MeasurementApplicationQualifier F6311 { get; set; }

    [Required]
    [Order(2)]
    public MeasurementDetails C502 { get; set; }

    [Mandatory]
    [Order(3)]
    public ValueRange C174 { get; set; }

    [NotUsed]
    [Order(4)]
    public string F7383 { get; set; }

    /// <summary>
    /// Member names are the codes themselves; no Description attributes are attached.
    /// </summary>
    public enum MeasurementApplicationQualifier
    {
        WT,
        VOL,
        LMT,
        PD
    }
}
