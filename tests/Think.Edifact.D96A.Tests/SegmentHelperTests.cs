/*
 * Feeds DTM.DateToSegments and NAD.CreatePartySegments small inputs and compares the emitted
 * segments, rendered by Sample.Write, with exact EDIFACT strings.
 */
using Think.Edifact.D96A.Segments;
using Think.Edifact.Parser.Abstraction;
using Type = Think.Edifact.D96A.Segments.SubSegments.DateTimePeriodQualifier.DateType;

namespace Think.Edifact.D96A.Tests;

public class SegmentHelperTests
{
    /// <summary>
    /// Starts from an empty segment list, so the result holds only the DTM segments that
    /// DateToSegments appended.
    /// </summary>
    private static string Dates(DateRange range, Type start, Type end, Type fixedType)
    {
        var document = new RawDocument { Segments = [] };
        DTM.DateToSegments(document, range, start, end, fixedType);
        return Sample.Write(document.Segments);
    }

    [Fact]
    public void DateToSegmentsAddsTheEndsByTheirTypes()
    {
        var begin = new DateTime(2024, 3, 4);
        var end = new DateTime(2024, 3, 6);
        var both = new DateRange { BeginDate = begin, EndDate = end, EndTime = new TimeSpan(9, 15, 0) };

        // With two ends of different types, each end gets its own type. A date alone uses format
        // 102, while a date with a time uses 203 and appends the hours and minutes, here 0915.
        Assert.Equal("DTM+64:20240304:102'\nDTM+63:202403060915:203'", Dates(both, Type.DeliveryDateEarliest, Type.DeliveryDateLatest, Type.DeliveryDateFixed));
        // With only one end set, the fixed type (qualifier 2) is used with that end's date.
        Assert.Equal("DTM+2:20240304:102'", Dates(new DateRange { BeginDate = begin }, Type.DeliveryDateEarliest, Type.DeliveryDateLatest, Type.DeliveryDateFixed));
        Assert.Equal("DTM+2:20240306:102'", Dates(new DateRange { EndDate = end }, Type.DeliveryDateEarliest, Type.DeliveryDateLatest, Type.DeliveryDateFixed));
        // When the start and end types are equal, only one DTM is written, carrying the begin
        // date, and the end is dropped.
        Assert.Equal("DTM+11:20240304:102'", Dates(both, Type.DespatchDateTime, Type.DespatchDateTime, Type.DeliveryDateFixed));
        // With equal types and only an end, that end's date is written under the shared type, not
        // under the fixed one.
        Assert.Equal("DTM+11:20240306:102'", Dates(new DateRange { EndDate = end }, Type.DespatchDateTime, Type.DespatchDateTime, Type.DeliveryDateFixed));
        // An empty range adds no segments, so the output is an empty string.
        Assert.Equal("", Dates(new DateRange(), Type.DeliveryDateEarliest, Type.DeliveryDateLatest, Type.DeliveryDateFixed));
    }

    [Fact]
    public void CreatePartySegmentsAddsLocationAndContactsWhenGiven()
    {
        var party = new Party
        {
            Name = "Depot",
            Contacts =
            [
                new Contact { Name = "Ann", Mobile = "1", Phone = "2", Email = "a@b" },
                new Contact { Name = "Bo" },
            ],
        };

        // The location code adds LOC after NAD. Communication lines come out as email, phone, then
        // mobile, whatever order the properties are set in. A contact with only a name gets CTA
        // and no COM. CN contacts carry "AS" before the name.
        Assert.Equal("NAD+CN+++Depot'\nLOC+7'\nCTA+CN+AS:Ann'\nCOM+a@b:EM'\nCOM+2:TE'\nCOM+1:MO'\nCTA+CN+AS:Bo'",
            Sample.Write(NAD.CreatePartySegments(party, NAD.PartyQualifier.CN, CTA.ContactFunction.CN, "7")));
        Assert.Equal("NAD+CZ+++Depot'\nCTA+CZ+:Ann'\nCOM+a@b:EM'\nCOM+2:TE'\nCOM+1:MO'\nCTA+CZ+:Bo'",
            Sample.Write(NAD.CreatePartySegments(party, NAD.PartyQualifier.CZ, CTA.ContactFunction.CZ)));
        // Without a contact function, contacts are left out and only the NAD segment remains.
        Assert.Equal("NAD+FW+++Depot'", Sample.Write(NAD.CreatePartySegments(party, NAD.PartyQualifier.FW)));
    }
}
