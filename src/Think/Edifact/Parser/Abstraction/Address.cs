/*
 * Postal address of a Party, held as plain strings.
 */
namespace Think.Edifact.Parser.Abstraction;

public class Address
{
    public string Street1 { get; set; }
    public string Street2 { get; set; }
    public string City { get; set; }
    public string Post { get; set; }
    public string CountryId { get; set; }
}
