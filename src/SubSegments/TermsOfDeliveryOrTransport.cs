using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

/// <summary>
/// Terms of delivery code, its code list and agency, then two lines of terms text.
/// </summary>
public class TermsOfDeliveryOrTransport : SubSegmentBase
{
    [Order(1), Optional]
    public string F4053 { get; set; }

    [Order(2), Optional]
    public string F1131 { get; set; }

    [Order(3), Optional]
    public string F3055 { get; set; }

    [Order(4), Optional]
    public string F4052A { get; set; }

    [Order(5), Optional]
    public string F4052B { get; set; }
}
