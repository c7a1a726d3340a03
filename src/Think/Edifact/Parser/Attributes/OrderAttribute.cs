namespace Think.Edifact.Parser.Attributes;

/// <summary>
/// Position of the element in its segment, or of the component in its composite.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class OrderAttribute(int order) : Attribute
{
    public int Order { get; } = order;
}
