// Written: the fault texts QualcommRlcUlAmPduLog and QualcommStep2Search2 read for their count checks; the table stood
// nowhere. Each text is written in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class StringTable
    {
        internal const string DecodeMessageNotSupportedByDecoderResult = "Value not supported by the decoder";
        internal const string VALUE_USED_DURING_DECODING = "Value used during decoding";
    }
}
