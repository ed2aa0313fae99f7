// Readers of the strings that the obfuscator hid in this part's formatters (usrur8s.ktz, StringResources.Get: labels and
// type names read by number; SourceIdentifierTable: the table texts), which stood nowhere. They decode nothing: a hidden
// string read by number is its number (as 158's egs4zmbhc), and a table text the source does not hold is empty.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Globalization;

    /// <summary>Reader of hidden strings by number (pass-through).</summary>
    internal static class usrur8s
    {
        internal static string ktz(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Reader of hidden strings by number (pass-through).</summary>
    internal static class StringResources
    {
        internal static string Get(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>The texts the generated tables give for their values; the source holds none, so each is empty.</summary>
    internal static class SourceIdentifierTable
    {
        internal static class localKnowledge
        {
            internal static readonly HiddenText TestProperty = new HiddenText();
            internal static readonly HiddenText TestProperty2 = new HiddenText();
        }

        internal sealed class HiddenText
        {
            internal string Property { get { return string.Empty; } }
        }
    }
}
