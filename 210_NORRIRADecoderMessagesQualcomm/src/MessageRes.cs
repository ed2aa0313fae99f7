// Written: the fault text QualcommLteMl1NeighborMeasurement's version check hands to its decoder context;
// the table stood nowhere. The text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class MessageRes
    {
        internal const string BadFormatMessage = "Bad message format";
    }
}
