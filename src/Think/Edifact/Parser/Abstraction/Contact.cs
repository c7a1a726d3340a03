/*
 * A named contact of a Party with email, phone and mobile.
 */
namespace Think.Edifact.Parser.Abstraction;

public class Contact
{
    public string Name { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }
    public string Mobile { get; set; }
}
