using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Written: the identities of the HSPA elements as this part's descriptors and composers name them; the holders
    /// stood nowhere. Each names the identity of its element.
    /// </summary>
    internal static class HspaInformationElementIdentity
    {
        internal const InformationElementIdentity BlockErrorCountResidualPerHarqProcess = InformationElementIdentity.HspaDschBlockErrorCountResidualPerHarqProcess;
        internal const InformationElementIdentity BlockErrorRateResidualPerHarqProcess = InformationElementIdentity.HspaDschBlockErrorRateResidualPerHarqProcess;
        internal const InformationElementIdentity MimoCqiTypeBAverage = InformationElementIdentity.HspaMimoCqiTypeBAverage;
    }

    /// <summary>
    /// Written: the HSPA physical throughput identities as this part's descriptors and composers name them (the totals
    /// are the elements whose descriptors name them ...TotalDl); the holder stood nowhere.
    /// </summary>
    internal static class WcdmaInformationElementIdentities
    {
        internal static class Hspa
        {
            internal const InformationElementIdentity PhysicalRequestedThroughputDownlink = InformationElementIdentity.HspaPhysicalRequestedThroughputDownlink;
            internal const InformationElementIdentity PhysicalRequestedThroughputDownlinkTotal = InformationElementIdentity.HspaPhysicalRequestedThroughputTotalDl;
            internal const InformationElementIdentity PhysicalScheduledThroughputDownlink = InformationElementIdentity.HspaPhysicalScheduledThroughputDownlink;
            internal const InformationElementIdentity PhysicalScheduledThroughputDownlinkTotal = InformationElementIdentity.HspaPhysicalScheduledThroughputTotalDl;
            internal const InformationElementIdentity PhysicalServedThroughputDownlink = InformationElementIdentity.HspaPhysicalServedThroughputDownlink;
            internal const InformationElementIdentity PhysicalServedThroughputDownlinkTotal = InformationElementIdentity.HspaPhysicalServedThroughputTotalDl;
        }
    }

    /// <summary>
    /// Written: the dimensions (carrier, MIMO stream, HARQ process) as this part's descriptors name them; the holders
    /// stood nowhere. Each names the dimension identity of the same meaning (guesses).
    /// </summary>
    internal static class InformationElementDimensionIdentities
    {
        internal const InformationElementDimensionIdentity HspaCarrier = InformationElementDimensionIdentity.HspaDschCarrierIndex;
        internal const InformationElementDimensionIdentity Stream = InformationElementDimensionIdentity.MimoStream;
    }

    internal static class CarrierIndexDimension
    {
        internal const InformationElementDimensionIdentity OneAndOnlyInstanceIdentity = InformationElementDimensionIdentity.CarrierIndex;
    }

    internal static class MimoStreamDimension
    {
        internal const InformationElementDimensionIdentity OneAndOnlyInstanceIdentity = InformationElementDimensionIdentity.MimoStream;
    }

    internal static class HarqProcessDimension
    {
        internal const InformationElementDimensionIdentity OneAndOnlyInstanceIdentity = InformationElementDimensionIdentity.HspaHarqProcess;
    }
}
