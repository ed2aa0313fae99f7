// Written: the fault texts the GSM dedicated mode WCDMA cell list and the GSM RR SACCH report read; the table stood
// nowhere. Each text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class GSM
    {
        internal const string NumFreqSTooMany = "Too many frequencies (NumFreqS)";
        internal const string NCellCountTooMany = "Too many neighbour cells (NCellCount)";
    }
}
