namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// Marks an element's status in the standard as optional; a marker only, nothing checks it.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class OptionalAttribute : Attribute
{
}
