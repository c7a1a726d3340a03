/*
 * Builds a D96A document with recipient, sender, forwarder and two goods lines. It prints the
 * interchange text the document writes, then reads that text back and prints it as written again,
 * so the two outputs can be compared.
 */
#:project ../src/Think.Edifact.D96A.csproj

using Think.Edifact.D96A;
using Think.Edifact.Parser.Abstraction;

// CreateRawDocument throws InvalidDocumentException unless recipient, sender and forwarder are
// set, sender and forwarder have ids, and at least one line is given.
var document = new Think.Edifact.D96A.Abstraction.Document
{
    Identifier = "REF0001",
    MessageNumber = "ORD-17",
    ServiceType = 3,
    DeliveryInformation = "Ring at gate 2: driver's entrance",
    DeliveryDateRange = new DateRange { BeginDate = new DateTime(2024, 3, 5), BeginTime = new TimeSpan(8, 0, 0) },
    Recipient = new Party
    {
        Id = "4000000000003",
        Name = "Berlin Store",
        Address = new Address { Street1 = "Hauptstr. 1", City = "Berlin", Post = "10115", CountryId = "DE" },
        Contacts = [new Contact { Name = "Jan Weber", Mobile = "+49170000000" }],
    },
    Sender = new Party
    {
        Id = "5790000000001",
        Name = "Nordic Parts A/S",
        Address = new Address { Street1 = "Havnegade 4", City = "Aarhus", Post = "8000", CountryId = "DK" },
    },
    Forwarder = new Party { Id = "5790000000002", Qualifier = "ZZZ", Name = "Fast Freight" },
    Lines =
    [
        new DocumentLine { ItemType = "PX", Amount = 2, Description = "Brake discs", GrossWeight = 40.5m, Width = 0.8m, Depth = 1.2m, Height = 1.0m },
        new DocumentLine { ItemType = "CT", Amount = 1, Description = "Manuals" },
    ],
};

var text = document.CreateRawDocument().ToString()!;
Console.WriteLine(text);
Console.WriteLine();
// The colon and apostrophe in DeliveryInformation are written with release indicators, so reading
// keeps them as text.
Console.WriteLine(RawDocument.LoadFromString(text).ToString());
