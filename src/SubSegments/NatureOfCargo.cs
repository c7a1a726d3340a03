using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Declares three string components at Order 1 to 3, all marked NotUsed and without defaults.
/// </summary>
public class NatureOfCargo : SubSegmentBase
{
    [Order(1), NotUsed]
    public string F7085 { get; set; }
    [Order(2), NotUsed]
    public string F1131 { get; set; }
    [Order(3), NotUsed]
    public string F3055 { get; set; }
}
