using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Written: the identities of the LTE DRX and eNodeB elements as this part's descriptors and composers name them;
    /// the holder stood nowhere. Each names the identity of its element.
    /// </summary>
    internal static class InformationElements
    {
        internal const InformationElementIdentity EpsDrxRetransmissionTimer = InformationElementIdentity.EpsDrxRetransmissionTimer;
        internal const InformationElementIdentity EpsDrxShortCycle = InformationElementIdentity.EpsDrxShortCycle;
        internal const InformationElementIdentity EpsDrxShortCycleEnabled = InformationElementIdentity.EpsDrxShortCycleEnabled;
        internal const InformationElementIdentity EpsDrxShortCycleTimer = InformationElementIdentity.EpsDrxShortCycleTimer;
        internal const InformationElementIdentity EpsDrxStartOffset = InformationElementIdentity.EpsDrxStartOffset;
        internal const InformationElementIdentity EpsENodeBAntennaCount = InformationElementIdentity.EpsENodeBAntennaCount;
    }
}
