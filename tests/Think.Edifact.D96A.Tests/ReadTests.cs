/*
 * Loads interchange text with RawDocument.LoadFromString and checks both the typed segments it
 * yields and the text they write back. It covers UNA service characters, logging of unknown tags
 * and unreadable values, and enum codes. It also covers text composites split into parts of fixed
 * length, and dates that read alike under different current cultures.
 */
using System.Globalization;
using Think.Edifact.D96A.Segments;
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;

namespace Think.Edifact.D96A.Tests;

public class ReadTests
{
    /// <summary>
    /// Keeps each message so a test can count and inspect what was passed over.
    /// </summary>
    private class Logger : IParserLogger
    {
        public List<string> Messages { get; } = [];
        public void Log(string message) => Messages.Add(message);
    }

    [Fact]
    public void MessageReadsIntoTypedSegmentsAndWritesBack()
    {
        var document = RawDocument.LoadFromString(Sample.Text);

        // The second NAD is the sender; its two street parts read back as one value joined by a
        // line break.
        var sender = document.Segments.OfType<NAD>().ElementAt(1);
        Assert.Equal(NAD.PartyQualifier.CZ, sender.F3035);
        Assert.Equal("Havnegade 4" + Environment.NewLine + "Port 2", sender.C059.Value);
        Assert.Equal(40.5m, document.Segments.OfType<MEA>().Single().C174.F6314);
        Assert.Equal(PCI.MarkingInstructionsCodeType.ShipperAssignedSSCC, document.Segments.OfType<PCI>().Single().F4233);
        Assert.Equal(new DateTime(2024, 6, 1, 12, 0, 0), document.Segments.OfType<UNB>().Single().S004.DateTime);
        Assert.Equal("Ring at gate 2: driver's entrance", document.Segments.OfType<FTX>().First().C108.Value);
        Assert.Equal(Sample.Text.ReplaceLineEndings("\n"), document.ToString().ReplaceLineEndings("\n"));
        var message = RawDocument.LoadFromString("UNH+ME0001+IFTMIN:D:96A:UN'UNT+2+ME0001'");
        Assert.Equal("ME0001", message.Segments.OfType<UNT>().Single().F0062);
    }

    [Fact]
    public void UnaHeaderSetsTheServiceCharacters()
    {
        // This UNA makes ',' the decimal mark, so "40,5" reads as 40.5m; the text without UNA
        // reads "40.5" with the default '.'.
        var own = RawDocument.LoadFromString("UNA:+,? '\nMEA+WT+AAE+KGM:40,5'");
        var plain = RawDocument.LoadFromString("MEA+WT+AAE+KGM:40.5'");

        Assert.Equal(40.5m, ((MEA)own.Segments[0]).C174.F6314);
        Assert.Equal("UNA:+,? '\nMEA+WT+AAE+KGM:40,5'", own.ToString().ReplaceLineEndings("\n"));
        Assert.Equal(40.5m, ((MEA)plain.Segments[0]).C174.F6314);
        // Here '|' splits components, '*' splits elements and '!' ends segments. The decimal mark
        // stays '.', so "3,5" is plain text and is written back unchanged, on a new line after the
        // header.
        Assert.Equal("UNA|*.? !\nQTY*12|3,5!", RawDocument.LoadFromString("UNA|*.? !QTY*12|3,5!").ToString().ReplaceLineEndings("\n"));
    }

    [Fact]
    public void UnknownTagAndUnreadableValueAreLoggedAndPassedOver()
    {
        var logger = new Logger();

        // ZZZ has no segment class and is kept as a null entry. "x" is not a number for CPS, so
        // that element keeps its default 0. Each gives one log message.
        var document = RawDocument.LoadFromString("LOC+8'ZZZ+1'EQN+2'CPS+x+7'", logger);

        Assert.Equal(2, logger.Messages.Count);
        Assert.Contains("ZZZ", logger.Messages[0]);
        Assert.Contains("x", logger.Messages[1]);
        Assert.IsType<LOC>(document.Segments[0]);
        Assert.Null(document.Segments[1]);
        Assert.Equal(2, ((EQN)document.Segments[2]).C523.F6350);
        Assert.Equal(7, ((CPS)document.Segments[3]).F7166);
        // The null entry writes nothing, CPS writes 0 where it read "x", and a UNA header is added
        // though the input had none.
        Assert.Equal("UNA:+.? '\nLOC+8'\nEQN+2'\nCPS+0+7'", document.ToString().ReplaceLineEndings("\n"));
    }

    [Fact]
    public void CodesReadAndWriteByDescriptionNumberOrName()
    {
        var document = RawDocument.LoadFromString("LIN+1+Z00'LIN+2++ABC:SA'PIA+5+X:EN'GIR+3+P1:BJ'PCI+33E+MARKS+X+Z:Q'");
        var lines = document.Segments.OfType<LIN>().ToList();
        var pci = document.Segments.OfType<PCI>().Single();
        var gir = document.Segments.OfType<GIR>().Single();

        Assert.Equal(LIN.LINActionRequestType.ShippingAll, lines[0].F1229);
        // "LIN+2++ABC:SA" has an empty action code, which reads as the enum's EmptyValue member.
        Assert.Equal(LIN.LINActionRequestType.EmptyValue, lines[1].F1229);
        Assert.Equal(ItemNumberIdentification.ItemNumberIdentificationType.SA, lines[1].C212.F7143);
        Assert.Equal(PIA.ProductIdFunctionQualifierType.ProductIdentification, document.Segments.OfType<PIA>().Single().F4147);
        Assert.Equal(GIR.IdentificationOfTheTypeOfSet.Package, gir.F7297);
        Assert.Equal(IdentificationNumber.IdentityNumberQualifier.BJ, gir.C206_1.F7405);
        // MARKS and X are neither kept nor written back, yet their positions stay as empty
        // elements so C827 keeps its place.
        Assert.Null(pci.C210);
        Assert.Null(pci.F8275);
        Assert.Equal("Z", pci.C827.F7511);
        Assert.Equal("UNA:+.? '\nLIN+1+Z00'\nLIN+2++ABC:SA'\nPIA+5+X:EN'\nGIR+3+P1:BJ'\nPCI+33E+++Z:Q'",
            document.ToString().ReplaceLineEndings("\n"));
    }

    [Fact]
    public void TextCompositeSplitsIntoPartsOfItsLength()
    {
        var document = new RawDocument();
        // The lines AB:CDE, F and G become parts of at most four characters: AB:C, DE, F and G.
        // Only three are kept, so G is dropped, and ':' is released as "?:".
        var label = new DangerousGoodsLabel { Value = "AB:CDE\nF\nG" };

        Assert.Equal("AB?:C:DE:F", label.ToString(document));

        label.Parse(document, "AB?:C:DE:F");
        Assert.Equal(string.Join(Environment.NewLine, "AB:C", "DE", "F"), label.Value);
    }

    [Fact]
    public void DatesReadAndWriteByTheirFormat()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            // th-TH has the Thai Buddhist calendar by default, so a culture-dependent date read or
            // write would shift the year.
            foreach (var name in new[] { culture.Name, "da-DK", "th-TH" })
            {
                CultureInfo.CurrentCulture = new CultureInfo(name);
                const string text = "UNA:+.? '\nUNB+UNOA:3+1:14+2:14+240115:1030+R'\nDTM+133:202401151030:203'\nDTM+132:20240116:102'";
                var document = RawDocument.LoadFromString(text);
                var dates = document.Segments.OfType<DTM>().Select(x => x.C507).ToList();

                Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), document.Segments.OfType<UNB>().Single().S004.DateTime);
                Assert.Equal(DateTimePeriodQualifier.DateType.TransportMeansDepartureDateTimeEstimated, dates[0].F2005);
                Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), dates[0].F2380);
                Assert.Equal(DateTimePeriodQualifier.DateType.TransportMeansArrivalDateTimeEstimated, dates[1].F2005);
                Assert.Equal(new DateTime(2024, 1, 16), dates[1].F2380);
                Assert.Equal(text, document.ToString().ReplaceLineEndings("\n"));
            }
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
