namespace NORRIRA.Components
{
    /// <summary>
    /// Stands in for the missing reader of this part's hidden strings (TextCodec.Transform(hidden, key)): it decodes
    /// nothing and hands the hidden text on as it is.
    /// </summary>
    public static class TextCodec
    {
        public static string Transform(string hidden, int key)
        {
            return hidden;
        }
    }
}
