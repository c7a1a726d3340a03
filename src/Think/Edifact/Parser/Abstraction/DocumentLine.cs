/*
 * One goods line of a Document: item type, amount, description, optional gross weight and
 * dimensions, and an SSCC.
 */
namespace Think.Edifact.Parser.Abstraction;

public class DocumentLine
{
    public string ItemType { get; set; }
    public int Amount { get; set; }
    public string Description { get; set; }
    public decimal? GrossWeight { get; set; }
    public decimal? Width { get; set; }
    public decimal? Depth { get; set; }
    public decimal? Height { get; set; }
    public string SSCC { get; set; }
}
