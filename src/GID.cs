/*
 * Models the segment that starts a goods line and builds the whole segment run for one
 * DocumentLine. CreateLineSegments returns a list that begins with GID; FTX, MEA, DIM, PCI and GIN
 * follow only when the matching item fields are set, always in that fixed order.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class GID : ISegment
{
    [Optional, Order(1)]
    public int? F1496 { get; set; }

    [Mandatory, Order(2)]
    public NumberAndTypeOfPackages C213_1 { get; set; }

    [Optional, Order(3)]
    public NumberAndTypeOfPackages C213_2 { get; set; }

    #region Helpers
    /// <summary>
    /// Builds the segments for one line item, numbered lineNumber: GID, then optional FTX, MEA, DIM,
    /// PCI and GIN, always closed by SGP with the same number.
    /// </summary>
    internal static IEnumerable<ISegment> CreateLineSegments(int lineNumber, Parser.Abstraction.DocumentLine item)
    {
        List<ISegment> res = new List<ISegment>();
        // C213_1 is left null when ItemType is null or empty, so Amount is written only together
        // with a type.
        res.Add(new GID
        {
            F1496 = lineNumber,
            C213_1 = string.IsNullOrEmpty(item.ItemType) ? null : new NumberAndTypeOfPackages
            {
                F7065 = item.ItemType,
                F7224 = item.Amount
            }
        });
        // A null or empty Description adds no FTX; otherwise the text goes out under qualifier
        // AAA.
        if (!string.IsNullOrEmpty(item.Description))
        {
            res.Add(new FTX()
            {
                F4451 = FTX.TextSubjectQualifier.AAA,
                C108 = new TextLiteral { Value = item.Description }
            });
        }
        // Any GrossWeight value, zero included, yields an MEA with unit KGM; only null skips it.
        if (item.GrossWeight is not null)
        {
            res.Add(new MEA()
            {
                F6311 = MEA.MeasurementApplicationQualifier.WT,
                C502 = new MeasurementDetails() { F6313 = MeasurementDetails.MeasurementDimension.AAE },
                C174 = new ValueRange() { F6411 = ValueRange.MeasureUnitQualifier.KGM, F6314 = item.GrossWeight.Value }
            });
        }
        // DIM is written only when both width and depth are given and not zero.
        if ((item.Width ?? 0) != 0 && (item.Depth ?? 0) != 0)
        {
            // Example: Width 0.4, Depth 0.6 and a null Height give depth 0.6, width 0.4 and height
            // 0 with unit MTR; Height alone never adds DIM.
            res.Add(new DIM()
            {
                F6145 = "1",
                C211 = new SubSegments.Dimensions()
                {
                    F6411 = SubSegments.Dimensions.MeasureUnitQualifier.MTR,
                    F6168 = item.Depth ?? 0,
                    F6140 = item.Width ?? 0,
                    F6008 = item.Height ?? 0
                }
            });
        }
        // A non-empty SSCC adds two segments in this order: a PCI with ShipperAssignedSSCC, then a
        // GIN with qualifier BJ holding the SSCC in its first range.
        if (!string.IsNullOrEmpty(item.SSCC))
        {
            res.Add(new PCI()
            {
                F4233 = PCI.MarkingInstructionsCodeType.ShipperAssignedSSCC,
            });
            res.Add(new GIN()
            {
                F7405 = GIN.IdentityNumberQualifier.BJ,
                C208_1 = new IdentityNumberRange() { Value = item.SSCC }
            });
        }

        // SGP reuses lineNumber, the line number given to GID.
        res.Add(new SGP() { F7224 = lineNumber });
        // Example: lineNumber 3 with only a Description set returns GID with F1496 3, then FTX,
        // then SGP with F7224 3.
        return res;
    }
    #endregion
}
