// Readers of the hidden strings that some Nokia formatters call by the obfuscator's own names; they stood nowhere.
// They decode nothing (as 190's GS): a text that the obfuscator's table holds by its index and key (the source holds
// no such table) stands for an empty text, as 004's HiddenStrings.i does.

/// <summary>Reader of hidden texts by index and key (pass-through).</summary>
public static class esnk4t
{
    public static string fgniardx(int index, int key)
    {
        return string.Empty;
    }
}

/// <summary>Reader of hidden texts by index and key (pass-through).</summary>
public static class e6dh7lc
{
    public static string fxwupm13(int index, int key)
    {
        return string.Empty;
    }
}
