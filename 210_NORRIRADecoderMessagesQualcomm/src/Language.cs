// Written: the reader QualcommLteLlPucchTxReport's range checks read their fault text with, by its resource
// key ("SONSS_FW_VARIABLE_OUT_OF_RANGE"); reader and resource stood nowhere. The text is lost, so the key is handed on
// as the text.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class Language
    {
        internal static string GetString(string key)
        {
            return key;
        }
    }
}
