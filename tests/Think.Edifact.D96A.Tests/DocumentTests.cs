/*
 * Checks the D96A document model. The sample must write the expected interchange text, and
 * removing a party, a party id or the lines must make CreateRawDocument throw with a matching
 * message. An XmlSerializer round trip must write the same text.
 */
using System.Xml.Serialization;
using Think.Edifact.Parser;

namespace Think.Edifact.D96A.Tests;

public class DocumentTests
{
    [Fact]
    public void CompleteDocumentWritesIftmin()
    {
        var text = Sample.Document().CreateRawDocument().ToString();

        // Expected line endings are turned to "\n" so the comparison does not depend on the
        // platform.
        Assert.Equal(Sample.Text.ReplaceLineEndings("\n"), Sample.Normalise(text));
    }

    [Fact]
    public void DocumentWithoutPartyIdOrLinesIsRefused()
    {
        // An empty id is refused like a null one, and an empty line list like a missing one.
        var cases = new (Action<D96A.Abstraction.Document> Break, string Message)[]
        {
            (d => d.Recipient = null, "Recipient must be provided."),
            (d => d.Sender = null, "Sender must be provided."),
            (d => d.Sender.Id = null, "Sender id must be provided."),
            (d => d.Forwarder = null, "Forwarder must be provided."),
            (d => d.Forwarder.Id = "", "Forwarder id must be provided."),
            (d => d.Lines = null, "No lines in the document."),
            (d => d.Lines = [], "No lines in the document."),
        };

        foreach (var (breakDocument, message) in cases)
        {
            // Each case breaks a fresh sample, so no break carries over to the next case.
            var document = Sample.Document();
            breakDocument(document);
            var error = Assert.Throws<InvalidDocumentException>(() => document.CreateRawDocument());
            Assert.Equal(message, error.Message);
        }
    }

    [Fact]
    public void DocumentSavedAndLoadedAsXmlWritesTheSameText()
    {
        var serializer = new XmlSerializer(typeof(D96A.Abstraction.Document));
        var xml = new StringWriter();
        serializer.Serialize(xml, Sample.Document());

        var loaded = (D96A.Abstraction.Document)serializer.Deserialize(new StringReader(xml.ToString()));

        Assert.Equal(Sample.Text.ReplaceLineEndings("\n"), Sample.Normalise(loaded.CreateRawDocument().ToString()));
    }
}
