/*
 * Models four string components at Order 1 to 4, all Mandatory and without defaults, so each
 * starts as null until it is parsed or set.
 */
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class EquipmentIdentification : SubSegmentBase
{
    [Order(1), Mandatory]
    public string F8260 { get; set; }

    [Order(2), Mandatory]
    public string F1131 { get; set; }

    [Order(3), Mandatory]
    public string F3055 { get; set; }

    [Order(4), Mandatory]
    public string F3207 { get; set; }
}
