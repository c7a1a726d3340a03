using System.Text;

namespace Think.Edifact.Parser;

public static class StringExtensions
{
    /// <summary>
    /// Splits at each separator that the release indicator does not escape; each part keeps its
    /// text as it is, release indicators included.
    /// </summary>
    public static string[] Tokenize(this string str, char separator, char releaseIndicator = '?')
    {
        var parts = new List<string>();
        var start = 0;
        for (var i = 0; i < str.Length; i++)
        {
            if (str[i] == releaseIndicator)
                i++;
            else if (str[i] == separator)
            {
                parts.Add(str[start..i]);
                start = i + 1;
            }
        }

        parts.Add(str[start..]);
        return parts.ToArray();
    }

    /// <summary>
    /// Puts the release indicator before each separator, terminator and release indicator.
    /// </summary>
    internal static string Release(this string str, IRawDocument document)
    {
        var sb = new StringBuilder();
        foreach (var c in str)
        {
            if (c == document.DataElementSeparator || c == document.DataSeparator ||
                c == document.SegmentTerminator || c == document.ReleaseIndicator)
                sb.Append(document.ReleaseIndicator);
            sb.Append(c);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Drops each release indicator and keeps the character it escapes.
    /// </summary>
    internal static string Unrelease(this string str, IRawDocument document)
    {
        var sb = new StringBuilder();
        for (var i = 0; i < str.Length; i++)
        {
            if (str[i] == document.ReleaseIndicator && i + 1 < str.Length)
                i++;
            sb.Append(str[i]);
        }

        return sb.ToString();
    }
}
