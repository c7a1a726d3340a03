namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// The member value of the enum that means "no value": it is written empty, and an empty code
/// reads as it.
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public class EmptyValueAttribute(int value) : Attribute
{
    public int Value { get; } = value;
}
