using System.Globalization;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    // Readers of the part's hidden strings (the obfuscator's string table), which stand nowhere. They decode nothing:
    // each hands back what names its string, as it stands.

    /// <summary>Pass-through: the hidden string read by number is its number.</summary>
    internal static class StringCache
    {
        internal static string GetString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Pass-through: each hidden string read by a getter of its own is the getter's name.</summary>
    internal static class SR
    {
        internal static string w9eaav()
        {
            return "w9eaav";
        }
    }
}
