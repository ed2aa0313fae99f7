// Written: the range text QualcommLteLl1SrsTxReport's range checks hand to their decoder context; the table
// stood nowhere. The text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class DecoderParameter
    {
        internal const string Value = "Value";
    }
}
