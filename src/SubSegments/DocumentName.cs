/*
 * Models four string components: one Required, one NotUsed and two Optional.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DocumentName : SubSegmentBase
{
    /// <summary>
    /// F1001 starts as "610" unless set.
    /// </summary>
    [Order(1), Required]
    public string F1001 { get; set; } = "610";
    [Order(2), NotUsed]
    public string F1131 { get; set; }
    [Order(3), Optional]
    public string F3055 { get; set; }
    [Order(4), Optional]
    public string F1000 { get; set; }
}
