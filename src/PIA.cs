/*
 * Product id segment with a required function qualifier and an optional ItemNumberIdentification.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class PIA : Parser.ISegment
{
    [Required]
    [Order(1)]
    public ProductIdFunctionQualifierType F4147 { get; set; }

    [Optional]
    [Order(2)]
    public ItemNumberIdentification C212 { get; set; }

    /// <summary>
    /// EmptyValue 0 is the default of the non-nullable F4147; the other members keep the numeric
    /// values 1 and 5 and carry no Description attributes.
    /// </summary>
    [EmptyValue((int)ProductIdFunctionQualifierType.EmptyValue)]
    [ShowHashCode]
    public enum ProductIdFunctionQualifierType
    {
        EmptyValue = 0,
        AdditionalIdentification = 1,
        ProductIdentification = 5
    }
}
