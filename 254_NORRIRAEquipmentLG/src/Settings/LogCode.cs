/*
 * Numeric debug log codes in two bands, 0xB001–0xB060 and 0xB406–0xB4B1; every member has a
 * distinct value, and each unnumbered member takes the previous value plus one.
 */
namespace NORRIRA.Equipment.LG.Settings
{
    /// <summary>
    /// Log codes for Debug Messages.
    /// </summary>
    public enum LogCode
    {
        None = 0x0000,
        CellInformationL1 = 0xB001,
        ChannelInformation = 0xB023,
        CqiInformation = 0xB025,
        /// <summary>
        /// PathProfileInformation through DlAckDetectionRate run implicitly from 0xB026 to 0xB029.
        /// </summary>
        PathProfileInformation,
        ServingCellSignalQualityInformation,
        CfiInformation,
        DlAckDetectionRate,
        RachInformation = 0xB031,
        /// <summary>
        /// TaInformation is 0xB032, one past RachInformation.
        /// </summary>
        TaInformation,
        TxPowerInformation = 0xB034,
        UlTransmissionModesUciR1 = 0xB03B,
        PdschPhyThroughput = 0xB041,
        PdschBler = 0xB043,
        PbchBler,
        DlGrantUlAckNackStatusImproved = 0xB04B,
        CommonDlGrantEventPdcchStatus,
        PuschPhyThroughput = 0xB055,
        /// <summary>
        /// UlSchedulingStatusR1 is 0xB056 and UlGrantDlAckNackStatusR1 is 0xB057.
        /// </summary>
        UlSchedulingStatusR1,
        UlGrantDlAckNackStatusR1,
        L1StatusInformation = 0xB060,
        PdcpUlThroughput = 0xB406,
        PdcpDlThroughput,
        PdcpUlStatistics2 = 0xB409,
        PdcpDlStatistics2,
        RlcTxStates = 0xB414,
        RlcRxStates,
        RlcTxDataThroughput = 0xB418,
        RlcRxDataThroughput,
        MacState = 0xB430,
        RachReqInfo = 0xB432,
        MacDlStatistic = 0xB434,
        MacDlPdu,
        /// <summary>
        /// MacDlPdu through DorbeTraPdu continue as 0xB435 to 0xB437.
        /// </summary>
        DorbeTraStatistics,
        DorbeTraPdu,
        MacThroughput = 0xB43A,
        RachRspGeneralInfo,
        MacHarqAckNackInfo,
        MacBlerInfo,
        MacConfigurationInfo = 0xB440,
        EquivalentPlmn = 0xB442,
        /// <summary>
        /// ForbiddenPlmnList through EsmInstanceInformationR3 take 0xB443 to 0xB447, leaving 0xB448
        /// unused before the explicit 0xB449.
        /// </summary>
        ForbiddenPlmnList,
        ForbiddenPlmnForEpsServiceList,
        EquivalentHplmnList,
        PdnAddressR3,
        EsmInstanceInformationR3,
        PdnProcedureStatusR3 = 0xB449,
        NasSystemInformationOfCurrentCell = 0xB44C,
        NasStateR4,
        AvailablePlmnList = 0xB453,
        NasMessage = 0xB455,
        NasSignalingFailure,
        RadioProblemCause = 0xB461,
        CellInformationPS,
        CellReselection,
        RrcMessage3Asn1 = 0xB469,
        /// <summary>
        /// RrcBchStatus through IratNeighborCellList take 0xB46A to 0xB46E; inserting a member
        /// inside any implicit run shifts every value after it.
        /// </summary>
        RrcBchStatus,
        RrcFreqScanInformation,
        NeighborCellLists2,
        HandoverHistory,
        IratNeighborCellList,
        RlcTxConfiguration = 0xB489,
        RlcRxConfiguration,
        EmmUsimDataEfImsi = 0xB490,
        EmmNvmDataNvmImsi = 0xB495,
        EmmNvmDataNvmImei,
        EmmNvmDataNvmSwVer,
        DimStatistics = 0xB4B1
    }
}
