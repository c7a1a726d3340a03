/*
 * Pairs an Optional identification code with a Required string F3412.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DepartmentOrEmployeeDetails : SubSegmentBase
{
    /// <summary>
    /// The nullable type lets F3413 stay null; only AS and AP are defined.
    /// </summary>
    [Order(1), Optional]
    public DepartmentOrEmployeeIdentification? F3413 { get; set; }
    [Order(2), Required]
    public string F3412 { get; set; }

    public enum DepartmentOrEmployeeIdentification
    {
        AS, AP
    }
}
