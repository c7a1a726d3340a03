/*
 * Pairs a required ContactFunction code with a Depending DepartmentOrEmployeeDetails composite.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class CTA : ISegment
{
    /// <summary>
    /// Only CN and CZ are defined, and CN is the value of an unassigned F3139.
    /// </summary>
    public enum ContactFunction
    {
        CN,
        CZ
    }

    [Required, Order(1)]
    public ContactFunction F3139 { get; set; }

    [Depending, Order(2)]
    public DepartmentOrEmployeeDetails C056 { get; set; }
}
