// Written: the range text QualcommLteLl1RxfeAgc's version check hands to its decoder context; the table
// stood nowhere. The text in its plainest form from its name.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class DecodingFaultReasons
    {
        internal const string UnknownVersion = "Unknown version";
    }
}
