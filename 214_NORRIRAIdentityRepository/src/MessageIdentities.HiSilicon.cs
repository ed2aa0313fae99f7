namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentities
    {
        // Written: the HiSilicon LTE message identities under the names the HiSilicon data reduction (314) gives them; they
        // stood nowhere. The PUSCH grant information is 162's message of that name (its [Message(65410)]). The others
        // are messages no decoder of the tree has (UL-SCH, PDCCH/PDSCH, MIMO, the aggregated RRC/NAS logs): free numbers
        // from 73140, each its own, so their filter entries match nothing.
        public const MessageIdentity HiSiliconLtePuschGrantInformation = (MessageIdentity)65410;
        public const MessageIdentity HiSiliconLteUlSch = (MessageIdentity)73140;
        public const MessageIdentity HiSiliconLtePdschGrantInformation = (MessageIdentity)73141;
        public const MessageIdentity HiSiliconLteNasMessageAggregation = (MessageIdentity)73142;
        public const MessageIdentity HiSiliconLtePdcchSchedulingInformationUplink = (MessageIdentity)73143;
        public const MessageIdentity HiSiliconLteMacPdschThroughputPerCell = (MessageIdentity)73144;
        public const MessageIdentity HiSiliconLteMacPuschThroughputPerCell = (MessageIdentity)73145;
        public const MessageIdentity HiSiliconLteMimoRankIndicator = (MessageIdentity)73146;
        public const MessageIdentity HiSiliconLteMimoState = (MessageIdentity)73147;
        public const MessageIdentity HiSiliconLtePdschModulationAndCodingSchemeIndex = (MessageIdentity)73148;
        public const MessageIdentity HiSiliconLtePdcchSchedulingInformationDownlink = (MessageIdentity)73149;
        public const MessageIdentity HiSiliconLteUlPowerCtrlInformationAggregated = (MessageIdentity)73150;
        public const MessageIdentity HiSiliconLtePdcch = (MessageIdentity)73151;
        public const MessageIdentity HiSiliconLtePdsch = (MessageIdentity)73152;
        public const MessageIdentity HiSiliconLteTpcPdcchSent = (MessageIdentity)73153;
        public const MessageIdentity HiSiliconLtePuschModulationAndCodingSchemeIndex = (MessageIdentity)73154;
        public const MessageIdentity HiSiliconLteRrcMessageAggregation1 = (MessageIdentity)73155;
        public const MessageIdentity HiSiliconLteRrcMessageAggregation2 = (MessageIdentity)73156;
        public const MessageIdentity HiSiliconLteLog3 = (MessageIdentity)73157;
    }
}
