/*
 * Holds an interchange's six service-string characters, two output flags and its list of segments.
 * LoadFromString reads an optional UNA header into the separators before LoadSegmentsFromString
 * tokenizes the rest, so the separators are set before any segment is parsed. ToString runs the
 * other way: it writes the header and encodes each non-null segment through a SegmentParser built
 * with this document.
 */
using System.Text;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A;

public class RawDocument : IRawDocument
{
    //Service String Advice
    [Mandatory, Order(1)]
    public char DataElementSeparator { get; set; } = ':';
    [Mandatory, Order(2)]
    public char DataSeparator { get; set; } = '+';
    /// <summary>
    /// Unlike the other separators this is a string, which LoadFromString fills from one header
    /// character.
    /// </summary>
    [Mandatory, Order(3)]
    public string DecimalPointSeparator { get; set; } = ".";
    [Mandatory, Order(4)]
    public char ReleaseIndicator { get; set; } = '?';
    [Mandatory, Order(5)]
    public char Reserved { get; set; } = ' ';
    [Mandatory, Order(6)]
    public char SegmentTerminator { get; set; } = '\'';

    /// <summary>
    /// Both flags affect only ToString; loading ignores them.
    /// </summary>
    public bool EachSegmentInNewLine { get; set; } = true;
    public bool AddHeader { get; set; } = true;

    /// <summary>
    /// The constructor leaves Segments unset; LoadSegmentsFromString replaces it with a new list,
    /// and ToString needs it assigned.
    /// </summary>
    public IList<ISegment> Segments { get; set; }

    public static RawDocument LoadFromString(string input, IParserLogger logger = null)
    {
        var data = input.Trim();
        RawDocument rawDocument;

        if (data.StartsWith("UNA"))
        {
            // "UNA" plus six characters makes nine, and indices 3 to 8 fill the six properties in
            // declaration order, so a header of UNA:+.? ' keeps the defaults; input that starts
            // with UNA but is shorter than nine characters makes the range throw.
            var header = data[..9].ToCharArray();
            data = data[9..];
            rawDocument = new RawDocument
            {
                DataElementSeparator = header[3],
                DataSeparator = header[4],
                DecimalPointSeparator = header[5].ToString(),
                ReleaseIndicator = header[6],
                Reserved = header[7],
                SegmentTerminator = header[8]
            };
        }
        else
        {
            rawDocument = new RawDocument();
        }

        rawDocument.LoadSegmentsFromString(data, logger);
        return rawDocument;
    }
    public void LoadSegmentsFromString(string input, IParserLogger logger = null)
    {
        var data = input.Trim();
        // Called directly, this drops a UNA header without reading it, so the current separator
        // properties stay in force.
        if (data.StartsWith("UNA"))
        {
            data = data[9..];
        }

        // The parser gets this same instance, whose SegmentTerminator and ReleaseIndicator also
        // drive Tokenize.
        SegmentParser parser = new SegmentParser(logger, this);
        // Splitting on the terminator leaves an empty trailing piece after the last terminator,
        // which is still passed to ParseSegment. A terminator escaped with the release indicator
        // does not split.
        this.Segments = data.Tokenize(SegmentTerminator, ReleaseIndicator).Select(x => parser.ParseSegment(x.Trim())).ToList();
    }

    public override string ToString()
    {
        return ToString(null);
    }

    public virtual string ToString(IParserLogger logger)
    {
        StringBuilder sb = new StringBuilder();
        if (AddHeader)
        {
            // The six characters follow UNA in the same order LoadFromString reads them back.
            sb.AppendFormat("UNA{0}{1}{2}{3}{4}{5}", DataElementSeparator, DataSeparator, DecimalPointSeparator, ReleaseIndicator, Reserved, SegmentTerminator);
        }

        // The break is written even when AddHeader is false, and the final Trim then removes it.
        if (EachSegmentInNewLine)
            sb.AppendLine();

        SegmentParser parser = new SegmentParser(logger, this);
        // Null entries are skipped, so a list with nulls encodes as if they were absent.
        foreach (var item in Segments.Where(x => x != null))
        {
            sb.Append(parser.EncodeSegment(item));
            if (EachSegmentInNewLine)
            {
                sb.AppendLine();
            }
        }

        // Trim also drops the line break written after the last segment.
        return sb.ToString().Trim();
    }
}
