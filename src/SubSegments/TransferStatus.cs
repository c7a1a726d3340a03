using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Sequence of transfers, then first or last transfer.
/// </summary>
public class TransferStatus : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F0070 { get; set; }

    [Order(2), Optional]
    public string F0073 { get; set; }
}
