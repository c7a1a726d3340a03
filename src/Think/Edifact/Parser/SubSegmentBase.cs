namespace Think.Edifact.Parser;

/// <summary>
/// Base of a composite element. SegmentParser reads and writes its [Order] components, unless
/// IsManual is true: then the class reads and writes its whole element text itself.
/// </summary>
public abstract class SubSegmentBase
{
    public virtual bool IsManual => false;

    /// <summary>
    /// Reads the element's text, separators and release indicators as they stand in the message.
    /// </summary>
    public virtual void Parse(IRawDocument document, string str) => new SegmentParser(null, document).ParseComponents(this, str);

    /// <summary>
    /// Writes the element's text with its separators and released characters.
    /// </summary>
    public virtual string ToString(IRawDocument document) => new SegmentParser(null, document).EncodeComponents(this);
}
