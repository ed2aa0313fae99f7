namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// 7.10 command id
    /// </summary>
    public enum UeMessageRequestId710
    {
        /// <summary>
        /// NAS GUTI Information Request
        /// </summary>
        DtCmdIdNasGutiInfoReq = 3014, 

        /// <summary>
        /// L3 SOLUTION version-dependent Message Request
        /// </summary>
        DtCmdIdSysUeCapReq = 0xd8b, 

        /// <summary>
        /// Dkt View - LTE RRC State Request
        /// </summary>
        DtCmdIdRrcProtocolStateReq = 3462, 

        /// <summary>
        /// LTE RR status information
        /// </summary>
        DtCmdIdRrcAcBarringInfoReq = 3468, 

        /// <summary>
        /// LTE Layer 2 Throughput
        /// </summary>
        DtCmdIdUeL2ThroughputReq = 3603, 

        /// <summary>
        /// LTE user access information
        /// </summary>
        DtCmdIdUeRaInfoReq = 3605, 

        /// <summary>
        /// LTE RAB information
        /// </summary>
        DtCmdIdUeRbInfoReq = 3606, 

        /// <summary>
        /// LTE Buffer Usage
        /// </summary>
        DtCmdIdUeContentTmrReq = 3608, 

        /// <summary>
        /// LTE Scheduling Request
        /// </summary>
        DtCmdIdUeSrStatusReq = 3609, 

        /// <summary>
        /// LTE Cell Reselection Information
        /// </summary>
        DtCmdIdUeLrrcCselInfoReq = 3466, 

        /// <summary>
        /// LTE DRX information
        /// </summary>
        DtCmdIdUeLteDrxInfoReq = 3469, 

        /// <summary>
        /// The network lock command subtype required by the LTE / TDS mixed version
        /// </summary>
        DtCmdIdLockNetReq = 3460, 

        /// <summary>
        /// TDS RRC basic information report
        /// </summary>
        DtCmdIdUeTdsBasicInfoReq = 7157, 

        /// <summary>
        /// TDS IP Layer Statistics Report
        /// </summary>
        DtCmdIdUeTdsThroughputInfoReq = 7221, 

        /// <summary>
        /// UE IMSI information
        /// </summary>
        DtCmdIdSysUeImsiReq = 3015, 

        /// <summary>
        /// NAS EMM status information
        /// </summary>
        DtCmdIdSysUeNasEmmStateReq = 3016, 

        /// <summary>
        /// NAS ESM PDP information
        /// </summary>
        DtCmdIdSysUeNasPdpInfoReq = 3275, 

        /// <summary>
        /// LTE layer RRC connection mode cell information
        /// </summary>
        DtCmdIdLrrcServingCellInfoReq = 3465, 

        /// <summary>
        /// TDS RRC cell (re) selection criteria report
        /// </summary>
        DtCmdIdUeTdsCellSelInfoReq = 7158, 

        /// <summary>
        /// TDS RRC capability information Report
        /// </summary>
        DtCmdIdUeTdsRadioAccCapInfoReq = 7159,

        // The names the HiSilicon driver's (244) UE message settings request them by (each beside the setting of its id).
        NAS_GUTI_INFO_REQ = DtCmdIdNasGutiInfoReq,
        LRRC_CONNECTED_MODE_PROTOCOL_STATE_INFO_REQ = DtCmdIdRrcProtocolStateReq,
        SYS_UE_CAP_INFO_REQ = DtCmdIdSysUeCapReq,
        RRC_CONNECTED_MODE_BARRING_INFO_REQ = DtCmdIdRrcAcBarringInfoReq,
        LTE_L2_THROUGHPUT_INFO_REQ = DtCmdIdUeL2ThroughputReq,
        LTE_RA_INFO_REQ = DtCmdIdUeRaInfoReq,
        LTE_RB_INFO_REQ = DtCmdIdUeRbInfoReq,
        LTE_DRX_INFO_REQ = DtCmdIdUeLteDrxInfoReq,
        LRRC_CSEL_INFO_REQ = DtCmdIdUeLrrcCselInfoReq,
        CONTENT_IRAT_TRIGGER_TIME_INFO_REQ = DtCmdIdUeContentTmrReq,
        STATUS_SR_STATUS_INFO_REQ = DtCmdIdUeSrStatusReq,
        NAS_IMSI_INFO_REQ = DtCmdIdSysUeImsiReq,
        NAS_EMM_STATE_REQ = DtCmdIdSysUeNasEmmStateReq,
        NAS_PDP_INFO_REQ = DtCmdIdSysUeNasPdpInfoReq,
        LRRC_IDLE_MODE_SERVING_CELL_INFO_REQ = DtCmdIdLrrcServingCellInfoReq,
        TDS_BASIC_INFO_REQ = DtCmdIdUeTdsBasicInfoReq,
        TDS_THROUGHPUT_INFO_REQ = DtCmdIdUeTdsThroughputInfoReq,
        TDS_CELL_SEL_INFO_REQ = DtCmdIdUeTdsCellSelInfoReq,
        TDS_RADIO_ACC_CAP_INFO_REQ = DtCmdIdUeTdsRadioAccCapInfoReq,
    }
}
