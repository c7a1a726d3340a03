namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// Marks an element's status in the standard as required; a marker only, nothing checks it.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class RequiredAttribute : Attribute
{
}
