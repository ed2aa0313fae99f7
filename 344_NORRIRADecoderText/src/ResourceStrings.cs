namespace NORRIRA.Decoder.Text
{
    /// <summary>
    /// Reader of the strings that the obfuscator hid in the Datang formatters and tables (labels, table texts and the
    /// names of formatters looked up by name), which stood nowhere: a pass-through that decodes nothing and hands the
    /// hidden text on as it stands (empty in the source).
    /// </summary>
    public static class ResourceStrings
    {
        public static string Get(string hidden, int key)
        {
            return hidden;
        }
    }
}
