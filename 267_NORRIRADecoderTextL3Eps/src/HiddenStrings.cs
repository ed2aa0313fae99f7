// Readers of the strings that the obfuscator hid in this part's formatters (labels and values), which stood nowhere.
// They decode nothing: each hands on the hidden text as it stands (an offset into the obfuscator's table, which the
// source does not hold, stands for an empty text).
namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>Reader of hidden strings (pass-through).</summary>
    public static class StringTable
    {
        public static string Get(string hidden, int key)
        {
            return hidden;
        }
    }

    /// <summary>Reader of hidden label texts (pass-through).</summary>
    public static class Localizer
    {
        public static string PostTranslate(string hidden)
        {
            return hidden;
        }
    }
}

namespace NORRIRA.IdentityRepository
{
    /// <summary>Holder of the hidden-string reader <c>ns2</c> that the formatters import with <c>using static</c>.</summary>
    public static class Ns2
    {
        /// <summary>Reader of hidden strings (pass-through).</summary>
        public static class ns2
        {
            public static string DecodeString(string hidden, int key)
            {
                return hidden;
            }

            // The hidden text is named by its offset in the obfuscator's table, which the source does not hold.
            public static string DecodeString(int offset, int key)
            {
                return string.Empty;
            }
        }
    }
}

/// <summary>Reader of hidden strings (pass-through); callers name it in the global namespace.</summary>
public static class EncryptedStrings
{
    public static string Get(string hidden, int key)
    {
        return hidden;
    }

    /// <summary>The same reader in the form that 039's HiSilicon formatters call (pass-through).</summary>
    public static string Decrypt(string hidden, int key)
    {
        return hidden;
    }

    /// <summary>The same reader in the form that 209's on-device formatters call (pass-through).</summary>
    public static string Decode(string hidden, int key)
    {
        return hidden;
    }
}
