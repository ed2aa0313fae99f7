// Written: the text service QualcommLteMl1TdsMeasurementResults reads its version warning's texts from by resource
// key; it stood nowhere. The texts are lost: the key is handed on as the text (as the part's Strings.GetString).
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class StringService
    {
        internal static string GetString(string key)
        {
            return key;
        }
    }
}
