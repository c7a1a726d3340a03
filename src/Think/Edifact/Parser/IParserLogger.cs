namespace Think.Edifact.Parser;

/// <summary>
/// Told of what SegmentParser passes over: a tag without a segment class, or a value it cannot read.
/// </summary>
public interface IParserLogger
{
    void Log(string message);
}
