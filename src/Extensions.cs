using System;

public static class Extensions
{
    /// <summary>Splits text on a whole separator string.</summary>
    public static string[] Split(string text, string separator, StringSplitOptions options)
    {
        return text.Split(new[] { separator }, options);
    }
}
