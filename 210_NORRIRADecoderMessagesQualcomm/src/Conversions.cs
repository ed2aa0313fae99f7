// Written: the reader QualcommLteDciInformationReport's range checks read their texts with, by number only (the
// numbers are the obfuscator's string keys); it stood nowhere. It decodes nothing and hands the number on as text,
// as 162's Strings.Get(int).
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.Globalization;

    internal static class Conversions
    {
        internal static string ToString(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }
    }
}
