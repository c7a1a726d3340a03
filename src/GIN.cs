/*
 * Carries a mandatory IdentityNumberQualifier and one mandatory IdentityNumberRange, plus up to
 * four optional ranges, C208_2 to C208_5, at Orders 3 to 6.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class GIN : ISegment
{
    #region Enums
    /// <summary>
    /// Only AT, BJ and BX are defined; GID's line builder uses BJ together with an SSCC.
    /// </summary>
    public enum IdentityNumberQualifier
    {
        AT,//Information
        BJ, //Shipment container
        BX //Packaging
    }
    #endregion

    [Mandatory, Order(1)]
    public IdentityNumberQualifier F7405 { get; set; }

    [Mandatory, Order(2)]
    public IdentityNumberRange C208_1 { get; set; }

    [Optional, Order(3)]
    public IdentityNumberRange C208_2 { get; set; }

    [Optional, Order(4)]
    public IdentityNumberRange C208_3 { get; set; }

    [Optional, Order(5)]
    public IdentityNumberRange C208_4 { get; set; }

    [Optional, Order(6)]
    public IdentityNumberRange C208_5 { get; set; }
}
