/*
 * Declares four string components at Order 1 to 4, each marked NotUsed, with no defaults or custom
 * parsing.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class EquipmentSizeAndType : SubSegmentBase
{
    [Order(1), NotUsed]
    public string F8155 { get; set; }
    [Order(2), NotUsed]
    public string F1131 { get; set; }
    [Order(3), NotUsed]
    public string F3055 { get; set; }
    [Order(4), NotUsed]
    public string F8154 { get; set; }
}
