namespace NORRIRA.Route
{
    /// <summary>
    /// Stands in for the obfuscator's reader of this part's hidden strings, which stands nowhere: it decodes nothing
    /// and hands the hidden text on as it is (as 190's GS does).
    /// </summary>
    public static class TextXor
    {
        public static string XorWithKey(string hidden, int key)
        {
            return hidden;
        }
    }
}
