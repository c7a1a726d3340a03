/*
 * Reads and writes a date and a time as two elements joined by the document's data element
 * separator, using the same yyMMdd and HHmm pattern in Parse and ToString.
 */
using System;
using System.Globalization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments.SubSegments;

public class DateTimeSegment : SubSegmentBase
{
    [Ignore]
    public override bool IsManual => true;

    [Mandatory]
    public DateTime DateTime { get; set; }

    public override void Parse(IRawDocument document, string str)
    {
        // When the text does not match the pattern, DateTime keeps its previous value.
        if (DateTime.TryParseExact(
            str,
            $"yyMMdd{document.DataElementSeparator}HHmm",
            CultureInfo.InvariantCulture,
            DateTimeStyles.None,
            out DateTime result))
        {
            this.DateTime = result;
        }
    }

    public override string ToString(IRawDocument document) => DateTime.ToString($"yyMMdd{document.DataElementSeparator}HHmm", CultureInfo.InvariantCulture);
}
