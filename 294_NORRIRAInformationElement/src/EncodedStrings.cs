namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Written: the obfuscator's reader of hidden strings, under the name the descriptors' value ranges call it by
    /// (EncodedStrings.Get). It stood nowhere: it decodes nothing and hands the hidden text on as it is, so the
    /// subrange texts carry the hidden text (empty in the source).
    /// </summary>
    public static class EncodedStrings
    {
        public static string Get(string text, int key)
        {
            return text;
        }
    }
}
