/*
 * Models a segment of thirteen ordered elements. It has a mandatory regulations code, Depending
 * and Optional composites and a Depending packing group, and ends with eight NotUsed elements at
 * Orders 6 to 13.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class DGS : ISegment
{
    #region Enums
    /// <summary>
    /// ADR is the only member, so it is also the zero value that an unassigned F8273 holds.
    /// </summary>
    public enum DangerousGoodsRegulations
    {
        ADR,
    }
    public enum PackingGroup
    {
        I,
        II,
        III
    }
    #endregion

    [Mandatory, Order(1)]
    public DangerousGoodsRegulations F8273 { get; set; }

    [Depending, Order(2)]
    public HazardCode C205 { get; set; }

    [Depending, Order(3)]
    public UndgInformation C234 { get; set; }

    [Optional, Order(4)]
    public DangerousGoodsShipmentFlashpoint C223 { get; set; }

    /// <summary>
    /// F8339 is a non-nullable enum, so an unset instance reads as I, the zero member, not as
    /// empty.
    /// </summary>
    [Depending, Order(5)]
    public PackingGroup F8339 { get; set; }

    [NotUsed, Order(6)]
    public string F8364 { get; set; }

    [NotUsed, Order(7)]
    public string F8410 { get; set; }

    [NotUsed, Order(8)]
    public string F8126 { get; set; }

    [NotUsed, Order(9)]
    public HazardIdentification C235 { get; set; }

    [NotUsed, Order(10)]
    public DangerousGoodsLabel C236 { get; set; }

    [NotUsed, Order(11)]
    public string F8255 { get; set; }

    [NotUsed, Order(12)]
    public string F8325 { get; set; }

    [NotUsed, Order(13)]
    public string F8211 { get; set; }
}
