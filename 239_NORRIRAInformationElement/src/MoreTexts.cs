// Written: the text holders that this part's descriptors and composers read under NORRIRA.InformationElement
// and that stood nowhere (the names of the same namespace in 089 and 055 are internal to them). Each text is its
// member's name in words (guess), as ietexts.py writes them; none is hidden or encoded.
namespace NORRIRA.InformationElement
{
    internal static class SR
    {
        internal const string Acceptable = "Acceptable";
        internal const string Unacceptable = "Unacceptable";
        internal const string HspaDschBlockErrorRateFirstDescriptorMustHaveExactlyTwoDimensions = "HSPA DSCH block error rate first descriptor must have exactly two dimensions";
    }

    internal static class Resources
    {
        internal const string HspaUplinkTransmissionDistributionRateCreationNumberOfElementsErrorMessage = Properties.Resources.HspaUplinkTransmissionDistributionRateCreationNumberOfElementsErrorMessage;
        internal const string RangeDescription_Bad = Properties.Resources.RangeDescription_Bad;
        internal const string RangeDescription_Good = Properties.Resources.RangeDescription_Good;
        internal const string T_FairQuality = Properties.Resources.T_FairQuality;
        internal const string T_PoorQuality = Properties.Resources.T_PoorQuality;
    }

    internal static class Statuses
    {
        internal const string Normal = "Normal";
        internal const string Deviation = "Deviation";
    }

    internal static class RefinementCompositionText
    {
        internal const string StrongRange = "Strong range";
        internal const string WeakRange = "Weak range";
    }

    internal static class HtmlColorDefinitions
    {
        internal const string Brown = "Brown";
        internal const string DarkRed = "Dark red";
    }

    internal static class SubRangeColorApplication
    {
        internal const string Foreground = "Foreground";
    }

    /// <summary>The dimensions of the HSPA transport block size distributions (their 055 dimension identities).</summary>
    internal static class HspaTransportBlockSizeDistributionDimensionIdentity
    {
        internal const NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity Carrier = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Carrier;
        internal const NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity MimoStream = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.MimoStream;
        internal const NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity TransportBlockSize = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.BlockSizeTableIndex; // guess: the block size table index
    }
}
