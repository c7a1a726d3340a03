using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

/// <summary>
/// Message trailer segment: the number of segments, and the message reference number of UNH.
/// </summary>
public class UNT : Parser.ISegment
{
    [Required]
    [Order(1)]
    public decimal F6350 { get; set; }

    [Required]
    [Order(2)]
    public string F0062 { get; set; }
}
