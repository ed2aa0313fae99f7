using System.Globalization;

namespace NORRIRA.Decoder.Text
{
    /// <summary>
    /// The reader of the generator's string table, from which the VIA formatters take their labels and format strings
    /// by number. The table stands nowhere (its texts are hidden from the source); the reader is written as a
    /// pass-through that decodes nothing: it hands back the number it was given, as text.
    /// </summary>
    public static class GeneratedStringTable
    {
        public static string GetFormatStr(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
