// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.
// The part's own Properties.Resources, which its files read under NORRIRA.InformationElement.Properties.

namespace NORRIRA.InformationElement.Properties
{
    internal static class Resources
    {
        internal const string HspaUplinkTransmissionDistributionRateCreationNumberOfElementsErrorMessage = "Hspa uplink transmission distribution rate creation number of elements error message";
        internal const string RangeDescription_Bad = "Range description bad";
        internal const string RangeDescription_Good = "Range description good";
        internal const string T_FairQuality = "T fair quality";
        internal const string T_PoorQuality = "T poor quality";
    }
}
