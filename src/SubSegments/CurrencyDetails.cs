/*
 * Models a four-component sub-segment; each string component carries Depending rather than
 * Mandatory or Optional, with positions fixed by Order 1 to 4.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class CurrencyDetails : SubSegmentBase
{
    [Order(1), Depending]
    public string F6347 { get; set; }
    [Order(2), Depending]
    public string F6345 { get; set; }
    [Order(3), Depending]
    public string F6343 { get; set; }
    [Order(4), Depending]
    public string F6348 { get; set; }
}
