using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Written: the identities of the RLC throughput and HSPA rate elements as this part's descriptors and composers name
    /// them; the holder stood nowhere. Each names the identity of its element.
    /// </summary>
    internal static class IE
    {
        internal const InformationElementIdentity EpsRlcRadioBearerThroughputDownlinkIdenity = InformationElementIdentity.EpsRlcRadioBearerThroughputDownlink;
        internal const InformationElementIdentity EpsRlcRadioBearerThroughputUplinkIdenity = InformationElementIdentity.EpsRlcRadioBearerThroughputUplink;
        internal const InformationElementIdentity EpsRlcTotalThroughputDownlinkIdenity = InformationElementIdentity.EpsRlcTotalThroughputDownlink;
        internal const InformationElementIdentity EpsRlcTotalThroughputUplinkIdenity = InformationElementIdentity.EpsRlcTotalThroughputUplink;
        internal const InformationElementIdentity Hs16QamRateIdenity = InformationElementIdentity.Hs16QamRate;
        internal const InformationElementIdentity HsAckRateIdenity = InformationElementIdentity.HsAckRate;
        internal const InformationElementIdentity HsCqiMaxIdenity = InformationElementIdentity.HsCqiMax;
    }

    /// <summary>
    /// Written: the dimension of the LTE RLC throughput elements as their descriptors name it (its radio bearers); the
    /// holder stood nowhere (guess).
    /// </summary>
    internal static class IESD
    {
        internal const InformationElementDimensionIdentity LteThroughputLinkDimension = InformationElementDimensionIdentity.EpsRlcRadioBearerIndex;
    }

    /// <summary>
    /// Written: the dimension of the WCDMA RLC acknowledged mode elements as their descriptors name it (one value per
    /// logical channel); the holder stood nowhere (guess).
    /// </summary>
    internal static class DimensionIdentities
    {
        internal const InformationElementDimensionIdentity Cid = InformationElementDimensionIdentity.WcdmaLogicalChannelIndex;
    }

    /// <summary>
    /// Written: the identities of the WCDMA RLC acknowledged mode downlink elements as this part's descriptors and
    /// composers name them; the holder stood nowhere.
    /// </summary>
    internal static class GsmRrLowLevelDataInformationElementIdentities
    {
        internal const InformationElementIdentity WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdInformationElementIdentity = InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId;
        internal const InformationElementIdentity WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypesInformationElementIdentity = InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType;
        internal const InformationElementIdentity WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsInformationElementIdentity = InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions;
        internal const InformationElementIdentity WcdmaRlcAcknowledgedModeDownlinkPduThroughputInformationElementIdentity = InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkPduThroughput;
        internal const InformationElementIdentity WcdmaRlcAcknowledgedModeDownlinkSduThroughputInformationElementIdentity = InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkSduThroughput;
    }

    /// <summary>
    /// Written: the identities of the coding scheme usage and WCDMA transport channel elements as this part's descriptors
    /// and composers name them; the holder stood nowhere. The uplink throughput is the identity 311's best uplink
    /// throughput composer waits for.
    /// </summary>
    internal static class Id
    {
        internal const InformationElementIdentity CodingSchemeDownlinkUsageOwnDataAllTimeslots = InformationElementIdentity.CodingSchemeDownlinkUsageOwnDataAllTimeslots;
        internal const InformationElementIdentity WcdmaTransportChannelTotalDownlinkThroughput = InformationElementIdentity.WcdmaTransportChannelTotalDownlinkThroughput;
        internal const InformationElementIdentity WcdmaTransportChannelTotalUplinkThroughput = InformationElementIdentity.WcdmaTransportChannelTotalUplinkThroughput;
        internal const InformationElementIdentity WcdmaTransportChannelUplinkThroughput = InformationElementIdentity.WcdmaTransportChannelUplinkThroughputIdentifier;
        internal const InformationElementIdentity WcdmaTransportChannelUplinkType = InformationElementIdentity.WcdmaTransportChannelUplinkType;
    }

    /// <summary>
    /// Written: the identities of the LTE PUSCH resource block and RLC handover interruption elements as this part's
    /// descriptors and composers name them (cast to a number); the holder stood nowhere. The first and last packet times
    /// are the identities their descriptors (LowLevelData.cs) give.
    /// </summary>
    internal static class InformationElementId
    {
        internal const InformationElementIdentity EpsPuschResourceBlocks = InformationElementIdentity.EpsPuschResourceBlocks;
        internal const InformationElementIdentity EpsRlcDownlinkHandoverInterruptionTime = InformationElementIdentity.EpsRlcDownlinkHandoverInterruptionTime;
        internal const InformationElementIdentity EpsRlcDownlinkHandoverFirstPacketTime = InformationElementIdentity.EpsRlcDownlinkHandoverFirstPacketTimeDescription;
        internal const InformationElementIdentity EpsRlcDownlinkHandoverLastPacketTime = InformationElementIdentity.EpsRlcDownlinkHandoverLastPacketTimeDescription;
        internal const InformationElementIdentity EpsRlcUplinkHandoverInterruptionTime = InformationElementIdentity.EpsRlcUplinkHandoverInterruptionTime;
        internal const InformationElementIdentity EpsRlcUplinkHandoverFirstPacketTime = InformationElementIdentity.EpsRlcUplinkHandoverFirstPacketTimeDescription;
        internal const InformationElementIdentity EpsRlcUplinkHandoverLastPacketTime = InformationElementIdentity.EpsRlcUplinkHandoverLastPacketTimeDescription;
    }
}
