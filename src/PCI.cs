/*
 * Package identification segment pairing a marking instruction code with a mandatory TypeOfMarking
 * composite, with elements 2 and 3 marked NotUsed.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using System.ComponentModel;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class PCI : Parser.ISegment
{
    [Required]
    [Order(1)]
    public MarkingInstructionsCodeType? F4233 { get; set; }
    
    [NotUsed]
    [Order(2)]
    public MarksAndLabels C210 { get; set; }
    
    [NotUsed]
    [Order(3)]
    public string F8275 { get; set; }

    [Mandatory]
    [Order(4)]
    public TypeOfMarking C827 { get; set; }

    public enum MarkingInstructionsCodeType
    {
        /// <summary>
        /// Member values and code text are independent: MarkBatchNumber has numeric value 0 yet
        /// carries code 10, and ShipperAssignedSSCC carries 33E.
        /// </summary>
        [Description("10")] MarkBatchNumber,
        [Description("13")] MarkDateOfProduction,
        [Description("14")] MarkExpiryDate,
        [Description("17")] SellersInstructions,
        [Description("28")] MarksAndNumbersFreeText,
        [Description("33E")] ShipperAssignedSSCC,
        [Description("36E")] MarkedWithBatchNumberEANCode,
        [Description("37E")] MarkedWithProductionNanufacturingDateEANCode,
        [Description("38E")] MarkedWithExpiryDateEANCode,
        [Description("39E")] MarkedWithBestBeforeDateEANCode
    }
}
