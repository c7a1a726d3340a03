namespace Think.Edifact.Parser;

/// <summary>
/// A segment: SegmentParser reads and writes the class by its name, the segment tag.
/// </summary>
public interface ISegment
{
}
