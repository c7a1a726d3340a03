namespace Think.Edifact.Parser;

/// <summary>
/// Free text written as up to parts components of at most length characters: each line break
/// starts a new component, a longer line goes on in the next one, and text past the last part is
/// left out. Read back, the components are joined by line breaks.
/// </summary>
public abstract class TextSegmentBase(int parts, int length) : SubSegmentBase
{
    public string Value { get; set; }

    public override void Parse(IRawDocument document, string str)
    {
        Value = string.Join(Environment.NewLine,
            str.Tokenize(document.DataElementSeparator, document.ReleaseIndicator).Select(x => x.Unrelease(document)));
    }

    public override string ToString(IRawDocument document)
    {
        return SegmentParser.JoinTrimmed(document.DataElementSeparator, (Value ?? string.Empty)
            .Split(["\r\n", "\n", "\r"], StringSplitOptions.None)
            .SelectMany(line => line.Length == 0 ? [line] : line.Chunk(length).Select(x => new string(x)))
            .Take(parts)
            .Select(x => x.Release(document)));
    }
}
