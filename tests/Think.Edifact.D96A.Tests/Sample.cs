/*
 * Holds a fixed order document built in code and the EDIFACT interchange it is expected to
 * produce, plus two helpers that make written output comparable as plain strings. Normalise turns
 * every line ending into "\n", so the result does not depend on how the source file stores line
 * breaks. It also overwrites the six-digit:four-digit group that sits between "ZZZ+" and the next
 * "+", which is the UNB interchange date and time. Write renders segments through RawDocument
 * without the UNA header and normalises line endings in the same way.
 */
using System.Text.RegularExpressions;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;

namespace Think.Edifact.D96A.Tests;

/// <summary>
/// The complete document of the write job and the interchange it gives.
/// </summary>
public static class Sample
{
    /// <summary>
    /// Each call builds a new instance, so a test may change it freely. The sender's and
    /// forwarder's ids and qualifiers fill UNB, yet NAD+FW still carries "::9". A dispatch range
    /// with only a begin date gives a single DTM+232 with date-only format 102. A delivery range
    /// with both ends and times gives DTM+64 and DTM+63 with format 203.
    /// </summary>
    public static D96A.Abstraction.Document Document() => new()
    {
        Identifier = "REF0001",
        MessageNumber = "ORD-17",
        IsTestDocument = true,
        ServiceType = 3,
        GoodsValue = 1250.50m,
        Currency = "EUR",
        DeliveryInformation = "Ring at gate 2: driver's entrance",
        DispatchDateRange = new DateRange { BeginDate = new DateTime(2024, 3, 4) },
        DeliveryDateRange = new DateRange
        {
            BeginDate = new DateTime(2024, 3, 5), BeginTime = new TimeSpan(8, 0, 0),
            EndDate = new DateTime(2024, 3, 5), EndTime = new TimeSpan(16, 30, 0),
        },
        Recipient = new Party
        {
            Id = "4000000000003", Name = "Berlin Store",
            Address = new Address { Street1 = "Hauptstr. 1", City = "Berlin", Post = "10115", CountryId = "DE" },
            Contacts = [new Contact { Name = "Jan Weber", Mobile = "+49170000000" }],
        },
        Sender = new Party
        {
            Id = "5790000000001", Name = "Nordic Parts A/S",
            Address = new Address { Street1 = "Havnegade 4", Street2 = "Port 2", City = "Aarhus", Post = "8000", CountryId = "DK" },
            Contacts = [new Contact { Name = "Ida Holm", Email = "ida@nordic.example", Phone = "+4512345678" }],
        },
        Forwarder = new Party { Id = "5790000000002", Qualifier = "ZZZ", Name = "Fast Freight" },
        Lines =
        [
            new DocumentLine
            {
                // In Text, depth, width and height come out in that order ("MTR:1.2:0.8:1.0"), and
                // the gross weight is written in KGM. Only this line has an SSCC, and only its
                // group carries PCI and GIN+BJ.
                ItemType = "PX", Amount = 2, Description = "Brake discs", GrossWeight = 40.5m,
                Width = 0.8m, Depth = 1.2m, Height = 1.0m, SSCC = "357900000000000018",
            },
            new DocumentLine { ItemType = "CT", Amount = 1, Description = "Manuals" },
        ],
    };

    /// <summary>
    /// The UNA line sets ":" as component separator, "+" as element separator, "." as decimal mark,
    /// "?" as release character and "'" as terminator. That is why "?" escapes ":" and "'" in FTX
    /// and "+" in the phone numbers. UNT+32 counts every segment from UNH to UNT inclusive.
    /// </summary>
    public const string Text = """
        UNA:+.? '
        UNB+UNOA:3+5790000000001:14+5790000000002:ZZZ+240601:1200+REF0001++++++1'
        UNH+1+IFTMIN:D:96A:UN'
        BGM+610::9+ORD-17+9'
        DTM+232:20240304:102'
        DTM+64:202403050800:203'
        DTM+63:202403051630:203'
        TSR+++3'
        MOA+157:1250.50:EUR'
        FTX+DEL+++Ring at gate 2?: driver?'s entrance'
        TOD+6++EXW'
        NAD+CN+4000000000003::9++Berlin Store+Hauptstr. 1+Berlin++10115+DE'
        LOC+8'
        CTA+CN+AS:Jan Weber'
        COM+?+49170000000:MO'
        NAD+CZ+5790000000001::9++Nordic Parts A/S+Havnegade 4:Port 2+Aarhus++8000+DK'
        CTA+CZ+:Ida Holm'
        COM+ida@nordic.example:EM'
        COM+?+4512345678:TE'
        NAD+FW+5790000000002::9++Fast Freight'
        GID+1+2:PX'
        FTX+AAA+++Brake discs'
        MEA+WT+AAE+KGM:40.5'
        DIM+1+MTR:1.2:0.8:1.0'
        PCI+33E'
        GIN+BJ+357900000000000018'
        SGP++1'
        GID+2+1:CT'
        FTX+AAA+++Manuals'
        SGP++2'
        EQD+EP+1'
        EQD+EP+2'
        EQN+2'
        UNT+32+1'
        UNZ+1+REF0001'
        """;

    /// <summary>
    /// The text with line breaks as "\n" and the UNB date, which is the time of writing, as in Text.
    /// </summary>
    public static string Normalise(string text) =>
        Regex.Replace(text.ReplaceLineEndings("\n"), @"(?<=ZZZ\+)\d{6}:\d{4}(?=\+)", "240601:1200");

    /// <summary>
    /// The segments as text, one a line, without UNA header.
    /// </summary>
    public static string Write(IEnumerable<ISegment> segments) =>
        new RawDocument { Segments = segments.ToList(), AddHeader = false }.ToString().ReplaceLineEndings("\n");
}
