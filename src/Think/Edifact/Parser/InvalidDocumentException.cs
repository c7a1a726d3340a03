namespace Think.Edifact.Parser;

/// <summary>
/// Thrown when a document lacks data that its interchange needs.
/// </summary>
public class InvalidDocumentException(string message) : Exception(message)
{
}
