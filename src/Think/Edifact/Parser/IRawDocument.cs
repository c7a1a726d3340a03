namespace Think.Edifact.Parser;

/// <summary>
/// The service characters that reading and writing use, and the segments of the interchange.
/// </summary>
public interface IRawDocument
{
    char DataElementSeparator { get; }
    char DataSeparator { get; }
    string DecimalPointSeparator { get; }
    char ReleaseIndicator { get; }
    char SegmentTerminator { get; }
    IList<ISegment> Segments { get; set; }
}
