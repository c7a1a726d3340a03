/*
 * Converts segment text to typed segment objects and back by reflection, using the separators of
 * the given IRawDocument. ParseSegment splits a segment into elements, looks up the class named by
 * its tag and lets Fill set each [Order] property from its element. Fill goes into composites
 * through ParseComponents or the composite's own Parse. EncodeSegment walks the same properties
 * through Encode. Both directions take their order from Elements, so positions match. Unknown tags
 * and unreadable values go to the logger, if there is one, and are passed over.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.Parser;

/// <summary>
/// Reads and writes segments by reflection: the class name is the tag, and the public [Order]
/// properties are the elements of a segment or the components of a composite.
/// </summary>
public class SegmentParser(IParserLogger logger, IRawDocument document)
{
    /// <summary>
    /// Filled on the first parse from all concrete ISegment types in the document's assembly, keyed
    /// by class name, and reused for later segments.
    /// </summary>
    private Dictionary<string, Type> segmentTypes;

    /// <summary>
    /// Returns null for empty text, and for a tag without a segment class, which the logger is told.
    /// </summary>
    public ISegment ParseSegment(string str)
    {
        if (string.IsNullOrEmpty(str))
            return null;

        // Parts stay released: scalars are unreleased in Fill, while composites keep their raw
        // text so released component separators are not split. For example, "FTX+AAI+++a?:b" gives
        // FTX, AAI, "", "", a?:b.
        var elements = str.Tokenize(document.DataSeparator, document.ReleaseIndicator);
        segmentTypes ??= document.GetType().Assembly.GetTypes()
            .Where(t => typeof(ISegment).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
            .ToDictionary(t => t.Name);
        if (!segmentTypes.TryGetValue(elements[0], out var type))
        {
            logger?.Log($"No segment class for tag '{elements[0]}'.");
            return null;
        }

        var segment = (ISegment)Activator.CreateInstance(type);
        Fill(segment, elements.Skip(1).ToArray());
        return segment;
    }

    /// <summary>
    /// Writes the tag, the elements without trailing empty ones, and the segment terminator.
    /// </summary>
    public string EncodeSegment(ISegment segment)
    {
        var elements = Encode(segment, document.DataSeparator);
        var tag = segment.GetType().Name;
        // If every element is empty, the tag is followed directly by the terminator, with no
        // separator.
        return (elements.Length == 0 ? tag : tag + document.DataSeparator + elements) + document.SegmentTerminator;
    }

    internal void ParseComponents(SubSegmentBase composite, string str) =>
        Fill(composite, str.Tokenize(document.DataElementSeparator, document.ReleaseIndicator));

    internal string EncodeComponents(SubSegmentBase composite) => Encode(composite, document.DataElementSeparator);

    /// <summary>
    /// Joins the parts with the separator, leaving out the empty parts at the end.
    /// </summary>
    internal static string JoinTrimmed(char separator, IEnumerable<string> parts)
    {
        var list = parts.ToList();
        // With ':', the parts a, "", b, "", "" become "a::b": inner empty parts keep their place,
        // and trailing ones are dropped.
        while (list.Count > 0 && list[^1].Length == 0)
            list.RemoveAt(list.Count - 1);
        return string.Join(separator, list);
    }

    /// <summary>
    /// Ties on equal Order fall back to MetadataToken, so reading and writing agree on one order.
    /// Properties without [Order] or with [Ignore] are not elements.
    /// </summary>
    private static IEnumerable<PropertyInfo> Elements(Type type) => type
        .GetProperties(BindingFlags.Public | BindingFlags.Instance)
        .Where(p => p.GetCustomAttribute<OrderAttribute>() != null && p.GetCustomAttribute<IgnoreAttribute>() == null)
        .OrderBy(p => p.GetCustomAttribute<OrderAttribute>().Order)
        .ThenBy(p => p.MetadataToken);

    private void Fill(object target, string[] parts)
    {
        var i = 0;
        foreach (var property in Elements(target.GetType()))
        {
            // Missing trailing parts read as empty, so every property is visited; parts past the
            // last property are dropped.
            var part = i < parts.Length ? parts[i] : string.Empty;
            // Counted before the NotUsed check, so a not-used element still takes its position.
            i++;
            if (property.GetCustomAttribute<NotUsedAttribute>() != null)
                continue;

            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (typeof(SubSegmentBase).IsAssignableFrom(type))
            {
                // An empty composite element leaves the property null rather than holding an
                // object of empty components.
                if (part.Length == 0)
                    continue;
                var composite = (SubSegmentBase)Activator.CreateInstance(type);
                if (composite.IsManual)
                    composite.Parse(document, part);
                else
                    ParseComponents(composite, part);
                property.SetValue(target, composite);
                continue;
            }

            var text = part.Unrelease(document);
            if (type.IsEnum)
            {
                // Empty text sets the [EmptyValue] member when the enum has one; otherwise the
                // property keeps its default. Only non-empty unknown codes are logged.
                if (TryParseEnum(type, text, out var value))
                    property.SetValue(target, value);
                else if (text.Length > 0)
                    logger?.Log($"'{text}' is not a code of {type.Name}.");
            }
            else if (text.Length == 0)
            {
                continue;
            }
            else if (type == typeof(string))
            {
                property.SetValue(target, text);
            }
            else
            {
                try
                {
                    // The document's decimal mark is swapped for '.' before an invariant read:
                    // with ',' as the mark, "40,5" becomes "40.5" and reads as 40.5m. type is the
                    // underlying type, so nullable properties work too.
                    property.SetValue(target, Convert.ChangeType(
                        text.Replace(document.DecimalPointSeparator, "."), type, CultureInfo.InvariantCulture));
                }
                catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
                {
                    // The property keeps its default: in the tests, CPS+x+7 leaves 0, which is
                    // then written out.
                    logger?.Log($"'{text}' cannot be read as {type.Name} for {property.Name}.");
                }
            }
        }
    }

    private string Encode(object target, char separator)
    {
        return JoinTrimmed(separator, Elements(target.GetType()).Select(property =>
        {
            var value = property.GetCustomAttribute<NotUsedAttribute>() != null ? null : property.GetValue(target);
            // Enum is matched before IFormattable, since enums are IFormattable too and would
            // otherwise skip EncodeEnum.
            return value switch
            {
                null => string.Empty,
                SubSegmentBase composite => composite.IsManual ? composite.ToString(document) : EncodeComponents(composite),
                string text => text.Release(document),
                Enum code => EncodeEnum(code).Release(document),
                IFormattable number => number.ToString(null, CultureInfo.InvariantCulture)
                    .Replace(".", document.DecimalPointSeparator).Release(document),
                _ => value.ToString().Release(document),
            };
        }));
    }

    private static string EncodeEnum(Enum code)
    {
        var type = code.GetType();
        var empty = type.GetCustomAttribute<EmptyValueAttribute>();
        if (empty != null && Convert.ToInt64(code) == empty.Value)
            return string.Empty;
        var name = Enum.GetName(type, code);
        // The order of preference is: the EmptyValue member writes empty, then a [Description],
        // then the number for [ShowHashCode] enums, then the member name. A value with no member
        // writes its number.
        var description = name == null ? null : type.GetField(name).GetCustomAttribute<DescriptionAttribute>();
        if (description != null)
            return description.Description;
        if (type.GetCustomAttribute<ShowHashCodeAttribute>() != null)
            return Convert.ToInt64(code).ToString(CultureInfo.InvariantCulture);
        return name ?? code.ToString();
    }

    private static bool TryParseEnum(Type type, string text, out object value)
    {
        if (text.Length == 0)
        {
            var empty = type.GetCustomAttribute<EmptyValueAttribute>();
            value = empty == null ? null : Enum.ToObject(type, empty.Value);
            return empty != null;
        }

        var field = type.GetFields(BindingFlags.Public | BindingFlags.Static)
            .FirstOrDefault(f => f.GetCustomAttribute<DescriptionAttribute>()?.Description == text);
        if (field != null)
        {
            value = field.GetValue(null);
            return true;
        }

        // Case-sensitive; numeric text also parses here, which is how [ShowHashCode] codes read
        // back.
        return Enum.TryParse(type, text, false, out value);
    }
}
