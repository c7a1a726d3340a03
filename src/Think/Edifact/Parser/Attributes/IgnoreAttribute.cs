namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// The property is not an element of the segment or composite.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class IgnoreAttribute : Attribute
{
}
