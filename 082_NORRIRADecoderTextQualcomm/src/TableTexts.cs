// Written: a text that some tables read from another part's label class (Cdma.TableEntry) that stands nowhere,
// and the FormatData calls that some formatters make in a shorter form (BeginArray with a name only, BeginArrayItem
// without a name). A text is its name; the short calls hand on to the framework's full ones with an empty value/name.
// Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.Cdma
{
    internal static class TableEntry
    {
        internal const string UnknownString = "Unknown";
    }
}


namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;

    internal static class ShortFormatDataCalls
    {
        internal static void BeginArray(this FormatData formatData, string arrayName)
        {
            formatData.BeginArray(arrayName, string.Empty);
        }

        internal static void BeginArrayItem(this FormatData formatData)
        {
            formatData.BeginArrayItem(string.Empty);
        }
    }
}

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;

    internal static class SemanticsAssembly
    {
        /// <summary>
        /// The name that two WCDMA formatters pass to TextUtility.GetFormatMessageMethod as the type formatting the
        /// message's semantics; written from the callers, it stood nowhere. Guess: the decoder context names no semantics
        /// assembly, so the name is "Semantics", which names no formatter type here: the lookup finds nothing and the
        /// formatter adds its own fields (an empty name would make the lookup throw).
        /// </summary>
        internal static string GetSemanticsAssemblyName(this TextDecoderContext context)
        {
            return "Semantics";
        }
    }
}
