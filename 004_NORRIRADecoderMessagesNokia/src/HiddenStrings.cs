namespace NORRIRA.Decoder.Messages.Nokia
{
    // Readers of the strings that this part's messages name and that stood nowhere. Those of hidden strings decode
    // nothing: each hands on what it is given (an index into the obfuscator's table, which the source does not hold,
    // stands for an empty text); the resource texts by name are written in their plainest form.

    /// <summary>Reader of hidden strings by their index (pass-through; the callers name it unqualified through the
    /// project's global <c>using static</c>).</summary>
    public static class HiddenStrings
    {
        public static string i(int index)
        {
            return string.Empty;
        }
    }

    /// <summary>Reader of hidden strings (pass-through).</summary>
    public static class StringTable
    {
        public static string Get(string hidden, int key)
        {
            return hidden;
        }
    }

    /// <summary>The texts of the range warnings of the MAC-es information, looked up by their key; the part ships no
    /// texts under those keys, so a text is its key.</summary>
    internal static class StringTableLookup
    {
        internal static string GetStringKey(string key)
        {
            return key;
        }
    }

    /// <summary>The texts of the argument faults of the legacy uplink records (written for this build).</summary>
    internal static class MessageTexts
    {
        internal static string PassNullElementNotValue { get { return "A null cursor is not a valid argument."; } }
    }

    /// <summary>The texts of the argument faults of the EPS records (written for this build).</summary>
    internal static class Strings
    {
        internal static string ContextOrCursorCannotBeNullException { get { return "Neither the context nor the cursor may be null."; } }
    }
}
