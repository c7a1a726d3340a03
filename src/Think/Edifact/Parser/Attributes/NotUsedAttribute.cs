namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// The element keeps its position but is always written empty and never read.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class NotUsedAttribute : Attribute
{
}
