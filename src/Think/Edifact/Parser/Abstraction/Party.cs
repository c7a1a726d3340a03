/*
 * A party of the message: id, optional qualifier, name, address and contacts.
 */
namespace Think.Edifact.Parser.Abstraction;

public class Party
{
    public string Id { get; set; }
    public string Qualifier { get; set; }
    public string Name { get; set; }
    public Address Address { get; set; }
    public List<Contact> Contacts { get; set; }
}
