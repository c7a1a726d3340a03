/*
 * Carries text in a required TextLiteral, qualified by a mandatory TextSubjectQualifier code. A
 * Depending TextReference and two NotUsed strings complete the five ordered elements.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class FTX : ISegment
{
    /// <summary>
    /// DEL is the zero member and so the value of an unassigned F4451; GID's line builder uses AAA
    /// for item descriptions.
    /// </summary>
    public enum TextSubjectQualifier
    {
        DEL,
        SUR,
        AVI,
        AVP,
        INV,
        SPH,
        SIN,
        SE,
        AAA,
        F02, //=PKG
        AAE, //Goods
        AAD, //DamagedByGoods
        AAC, //DamagedByPackage
        ADW, //Marks
        HAZ //HazardMainLine
    }

    //segments/fields
    [Mandatory, Order(1)]
    public TextSubjectQualifier F4451 { get; set; }

    [NotUsed, Order(2)]
    public string F4453 { get; set; }

    [Depending, Order(3)]
    public TextReference C107 { get; set; }

    /// <summary>
    /// CreateLineSegments sets only F4451 and C108, so the other elements stay null.
    /// </summary>
    [Required, Order(4)]
    public TextLiteral C108 { get; set; }

    [NotUsed, Order(5)]
    public string F3453 { get; set; }
}
