/*
 * Line item segment with a required integer line number, an optional action request code and an
 * optional ItemNumberIdentification composite, in Order 1 to 3.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using System.ComponentModel;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class LIN : ISegment
{
    [Required]
    [Order(1)]
    public int F1082 { get; set; }

    /// <summary>
    /// This property is not nullable, so an unset value stays 0, which is EmptyValue, the member
    /// named in the enum's EmptyValue attribute.
    /// </summary>
    [Optional]
    [Order(2)]
    public LINActionRequestType F1229 { get; set; }

    [Optional]
    [Order(3)]
    public ItemNumberIdentification? C212 { get; set; }

    [EmptyValue((int)LINActionRequestType.EmptyValue)]
    public enum LINActionRequestType
    {
        EmptyValue = 0,
        [Description("1")] Added = 1,
        [Description("2")] Deleted = 2,
        [Description("3")] Changed = 3,
        [Description("4")] NoAction = 4,
        [Description("5")] AcceptedWithoutAmendment = 5,
        [Description("6")] AcceptedWithAmendment = 6,
        [Description("7")] NotAccepted = 7,
        /// <summary>
        /// Each Z code's numeric value is 9000 plus its digits; for example, Z03 is 9003.
        /// </summary>
        [Description("Z00")] ShippingAll = 9000,
        [Description("Z03")] CancelOutOfStock = 9003,
        [Description("Z70")] LineItemCancel = 9070
    }
}
