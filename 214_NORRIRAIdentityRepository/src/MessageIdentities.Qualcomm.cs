namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentities
    {
        /// <summary>
        /// Written: the Qualcomm message identities under the names the Qualcomm data reduction (003) gives them
        /// (MessageIdentity.Qualcomm.X there, now MessageIdentities.Qualcomm.X, as an enum has no nested names); they stood
        /// nowhere. Where a 210 message is that record, the member is its identity: WCDMA AGC is the AGC version 3 record
        /// (0x4015, as 029's LogDictionary names it), the LTE RRC serving cell information, the LTE PDSCH statistics
        /// indication and (a guess) the LTE PUSCH transmit report for the PUSCH measurements. The others (NR5G, NB-IoT and
        /// the records no message of the tree decodes) take free numbers from 72600, so their filter entries match nothing.
        /// </summary>
        public static class Qualcomm
        {
            public const MessageIdentity LtePdcchDlAssignment = (MessageIdentity)72600;
            public const MessageIdentity LtePdcchMeasurements = (MessageIdentity)72601;
            public const MessageIdentity LtePdcchStat = (MessageIdentity)72602;
            public const MessageIdentity LtePdschMeasurements = (MessageIdentity)72603;
            public const MessageIdentity LtePdschStatUpdate = MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION;
            public const MessageIdentity LtePdschState = (MessageIdentity)72604;
            public const MessageIdentity LtePuschMeasurements = MessageIdentity.QualcommLteLlPuschTxReport;
            public const MessageIdentity LtePuschState = (MessageIdentity)72605;
            public const MessageIdentity LtePuschStatusUpdate = (MessageIdentity)72606;
            public const MessageIdentity LtePuschTxOff = (MessageIdentity)72607;
            public const MessageIdentity LtePuschTxPwrExtStats = (MessageIdentity)72608;
            public const MessageIdentity LteRrcNeighborCellInfo = (MessageIdentity)72609;
            public const MessageIdentity LteRrcServingCellInfo = MessageIdentity.Qualcomm_Lte_RrcServingCellInformation;
            public const MessageIdentity LteSib5Info = (MessageIdentity)72610;
            public const MessageIdentity LteSib6Info = (MessageIdentity)72611;
            public const MessageIdentity LteSib7Info = (MessageIdentity)72612;
            public const MessageIdentity LteSib8Info = (MessageIdentity)72613;
            public const MessageIdentity LteTpcCommand = (MessageIdentity)72614;
            public const MessageIdentity NbDciInfo = (MessageIdentity)72615;
            public const MessageIdentity NbDlPhyStat = (MessageIdentity)72616;
            public const MessageIdentity NbUlPhyStat = (MessageIdentity)72617;
            public const MessageIdentity Nr5gCdrxEvents = (MessageIdentity)72618;
            public const MessageIdentity Nr5gDciInfo = (MessageIdentity)72619;
            public const MessageIdentity Nr5gPdschStats = (MessageIdentity)72620;
            public const MessageIdentity Nr5gPdschStatus = (MessageIdentity)72621;
            public const MessageIdentity Nr5gRachTrigger = (MessageIdentity)72622;
            public const MessageIdentity Nr5gUlScheduleReport = (MessageIdentity)72623;
            public const MessageIdentity Nr5gUlTbStats = (MessageIdentity)72624;
            public const MessageIdentity Ul13_TrafficVolumeMeasurement = (MessageIdentity)72625;
            public const MessageIdentity Ul13_TrafficVolumeMeasurementExtended = (MessageIdentity)72626;
            public const MessageIdentity WcdmaActiveSetInfo = (MessageIdentity)72627;
            public const MessageIdentity WcdmaAgc = MessageIdentity.QualcommAgcVersion3MessageKey;
            public const MessageIdentity WcdmaCandidateSetInfo = (MessageIdentity)72628;
            public const MessageIdentity WcdmaCipheringStatus = (MessageIdentity)72629;
            public const MessageIdentity WcdmaDrxMeasurements = (MessageIdentity)72630;
            public const MessageIdentity WcdmaEnhancedEcNo = (MessageIdentity)72631;
            public const MessageIdentity WcdmaFingerAgc = (MessageIdentity)72632;
            public const MessageIdentity WcdmaMacConfig = (MessageIdentity)72633;
            public const MessageIdentity WcdmaMacStateInfo = (MessageIdentity)72634;
            public const MessageIdentity WcdmaMeasurements = (MessageIdentity)72635;
            public const MessageIdentity WcdmaRmlDetectedSetInfo = (MessageIdentity)72636;
            public const MessageIdentity WcdmaRxAgcInfo = (MessageIdentity)72637;
            public const MessageIdentity WcdmaSibSdbInfo = (MessageIdentity)72638;
        }
    }
}
