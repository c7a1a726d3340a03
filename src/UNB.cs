/*
 * Interchange header segment with eleven ordered elements. Syntax data, two GLN composites, a
 * DateTimeSegment and the string F0020 are Mandatory; the rest are optional, unused or depending.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

[Mandatory]
public class UNB:Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public S001_Data S001 { get; set; }

    [Mandatory]
    [Order(2)]
    public GLN S002 { get; set; }
    
    [Mandatory]
    [Order(3)]
    public GLN S003 { get; set; }

    [Mandatory]
    [Order(4)]
    public DateTimeSegment S004 { get; set; }

    /// <summary>
    /// F0020 has the same element name as UNZ.F0020.
    /// </summary>
    [Mandatory]
    [Order(5)]
    public string F0020 { get; set; }

    [NotUsed]
    [Order(6)]
    public PasswordReference S005 { get; set; }

    [Optional]
    [Order(7)]
    public string F0026 { get; set; }

    [NotUsed]
    [Order(8)]
    public string F0029 { get; set; }

    [NotUsed]
    [Order(9)]
    public int? F0031 { get; set; }
    
    [Optional]
    [Order(10)]
    public string F0032 { get; set; }

    [Depending]
    [Order(11)]
    public int? F0035 { get; set; }

    /// <summary>
    /// A new S001_Data already holds UNOA and 3, so callers overwrite them only to send other
    /// values.
    /// </summary>
    [Mandatory]
    public class S001_Data : SubSegmentBase
    {
        [Mandatory]
        [Order(1)]
        public string F0001 { get; set; } = "UNOA";
    
        [Mandatory]
        [Order(2)]
        public int F0002 { get; set; } = 3;
    }
}
