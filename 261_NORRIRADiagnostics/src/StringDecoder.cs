namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// SystemInformation keeps its WMI queries and report labels in hidden form, each with a key.
    /// They are not decoded here: Decode hands the text back as it is.
    /// </summary>
    internal static class StringDecoder
    {
        public static string Decode(string text, int key)
        {
            return text;
        }
    }
}
