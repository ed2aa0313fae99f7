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
    }
}
