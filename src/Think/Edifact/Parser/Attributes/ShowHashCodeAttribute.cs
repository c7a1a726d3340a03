namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// The code of each member of the enum is its number.
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public class ShowHashCodeAttribute : Attribute
{
}
