/*
 * Describes an item description segment as four optional elements, numbered by Order 1 to 4: a
 * type code, a free string, an ItemDescription composite and a surface layer code. Two nested
 * enums supply the allowed codes, and the surface layer members carry their code text in
 * Description attributes.
 */
using System.ComponentModel;
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class IMD
{
    /// <summary>
    /// This enum property is not nullable, so an instance that never sets it reads as A, the member
    /// with value 0.
    /// </summary>
    [Optional]
    [Order(1)]
    public ItemDescriptionType F7077 { get; set; }

    [Optional]
    [Order(2)]
    public string? F7081 { get; set; }

    [Optional]
    [Order(3)]
    public ItemDescription? C273 { get; set; }

    [Optional]
    [Order(4)]
    public SurfaceLayerIndicator? F7383 { get; set; }

    public enum ItemDescriptionType
    {
        A,
        B,
        C,
        D,
        E,
        F,
        S,
        X
    }

    public enum SurfaceLayerIndicator
    {
        /// <summary>
        /// Each Description holds the code text for its member; for example, OnSurface carries AA.
        /// </summary>
        [Description("1S")] SideOne,
        [Description("2S")] SideTwo,
        [Description("AA")] OnSurface,
        [Description("AB")] OffSurface,
        [Description("AC")] Soluble,
        [Description("BC")] BackOfCab,
        [Description("BS")] BothSides,
        [Description("BT")] Bottom,
        [Description("DF")] DualFuelTankPositions,
        [Description("FR")] Front,
        [Description("IN")] Inside,
        [Description("LE")] Left,
        [Description("OA")] Overall,
        [Description("OS")] OneSide,
        [Description("OT")] Outside,
        [Description("RI")] Right,
        [Description("RR")] Rear,
        [Description("ST")] SpareTyrePosition,
        [Description("TB")] TankBottom,
        [Description("TP")] Top,
        [Description("TS")] TwoSides,
        [Description("UC")] UnderCab
    }
}
