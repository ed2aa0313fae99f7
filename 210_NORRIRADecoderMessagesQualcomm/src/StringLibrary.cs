// Written: the reader QualcommLteLlPuschTxReport's range checks read their fault texts with, each hidden
// under a number (StringLibrary.GetUnescapedString(n)); it stood nowhere. It decodes nothing: the number is handed on
// as text.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.Globalization;

    internal static class StringLibrary
    {
        internal static string GetUnescapedString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
