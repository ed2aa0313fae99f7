// Written: the MP8 format constants that the TD-SCDMA descriptors and elements read and that stood nowhere: the names
// of the suggested value ranges (their names in words, as ietexts.py writes texts) and the format of a double value
// (guess: two decimals).

namespace NORRIRA.InformationElement
{
    internal static class MP8FormatDefinitionConstants
    {
        internal const string SUGGESTED_RED = "Suggested red";
        internal const string SUGGESTED_YELLOW = "Suggested yellow";
        internal const string SUGGESTED_GREEN = "Suggested green";
        internal const string MP8FORMAT_DOUBLE = "0.00";
    }
}
