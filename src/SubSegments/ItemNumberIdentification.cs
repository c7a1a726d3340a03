using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Holds an item number with a Mandatory type enum, an Optional string and an Optional agency enum.
/// </summary>
public class ItemNumberIdentification : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F7140 { get; set; }

    [Order(2), Mandatory]
    public ItemNumberIdentificationType F7143 { get; set; }
    
    [Order(3), Optional]
    public string F1131 { get; set; }
    
    /// <summary>
    /// An unset F3055 holds Empty (0), matching EmptyValue(0) on its enum; 92 is the only other
    /// member.
    /// </summary>
    [Order(4), Optional]
    public CodeListResponsibleAgencyCode F3055 { get; set; }

    public enum ItemNumberIdentificationType
    {
        EN, IP, SRV, BP, IB, SA
    }
    [ShowHashCode, EmptyValue(0)]
    public enum CodeListResponsibleAgencyCode
    {
        Empty = 0,
        AssignedByBuyerOrBuyersAgent = 92
    }
}
