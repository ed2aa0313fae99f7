// Readers of the hidden strings that the LG formatters call; they stood nowhere. They decode nothing (as 190's GS):
// the obfuscator's literal is handed on as it stands, and a text that the obfuscator's table holds by its index (the
// source holds no such table) stands for an empty text, as 004's HiddenStrings.i does.

/// <summary>Reader of hidden literals (pass-through).</summary>
public static class TextDecBinary
{
    public static string Translator(string text, int key)
    {
        return text;
    }
}

namespace NORRIRA.Decoder.ApplicationResources
{
    /// <summary>Reader of hidden texts by their index into the obfuscator's table (pass-through: no table stands here).</summary>
    public sealed class StringResourceProvider
    {
        private static readonly StringResourceProvider provider = new StringResourceProvider();

        public static StringResourceProvider Provider
        {
            get { return provider; }
        }

        public string ResolveString(int index)
        {
            return string.Empty;
        }
    }
}
