namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// Marks an element's status in the standard as mandatory; a marker only, nothing checks it.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
public class MandatoryAttribute : Attribute
{
}
