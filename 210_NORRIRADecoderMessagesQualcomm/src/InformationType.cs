// Written: the fault text QualcommLteLlPbchDecodingResults's range checks hand to their decoder context; the
// table stood nowhere. The text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class InformationType
    {
        internal const string MessageCorrupt = "Message corrupt";
    }
}
