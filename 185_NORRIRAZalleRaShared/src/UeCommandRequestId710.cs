namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// 7.10 command id
    /// </summary>
    public enum UeCommandRequestId710
    {
        /// <summary>
        /// Command identifier of DKT View queries.
        /// </summary>
        DtCmdIdSysUeKeyEventReq = 0x10015317, 

        /// <summary>
        /// Command identifier of GU WAS state queries.
        /// </summary>
        GuUeWasCellChgReq = 0x154B019, 

        /// <summary>
        /// Command identifier of GU WAS OTA queries.
        /// </summary>
        GuUeWasOtaReq = 0x152B020, 

        /// <summary>
        /// Command identifier of GU NAS OTA queries.
        /// </summary>
        GuUeNasOtaReq = 0x152C101, 

        /// <summary>
        /// Command identifier of GU GAS OTA queries.
        /// </summary>
        GuUeGasOtaReq = 0x152A005, 

        /// <summary>
        /// Command identifier of GU WAS cell information queries.
        /// </summary>
        WasOmCellInfoReq = 0x154B010, 

        /// <summary>
        /// Command identifier of GU WAS GCnell cell information queries.
        /// </summary>
        OmWasGNcellInfoReq = 0x154B016, 

        /// <summary>
        /// Command identifier of GU WAS RRC state queries.
        /// </summary>
        GuRrcStateReq = 0x154B01C, 

        /// <summary>
        /// Command identifier of GU NAS MM state queries.
        /// </summary>
        GuMmStateReq = 0x154C001, 

        /// <summary>
        /// Command identifier of GU WAS general radio parameter queries.
        /// </summary>
        GuUeRadioParameterReq = 0x154E500, 

        /// <summary>
        /// Command identifier of GU WAS connected cell parameter queries.
        /// </summary>
        GuUeCellParamReq = 0x154E510, 

        /// <summary>
        /// Command identifier of GU WAS connected cell list queries.
        /// </summary>
        GuUeBaListReq = 0x154E529, 

        /// <summary>
        /// Command identifier of GU WAS connected GSM cells queries.
        /// </summary>
        GuGsmServingAndNeighborCellsRequest = 0x154E536, 

        /// <summary>
        /// Command identifier of GU WAS signal-to-interference power ratio queries.
        /// </summary>
        GuPowerControlSIRReq = 0x154F506, 

        /// <summary>
        /// Command identifier of GU WAS UE output power queries.
        /// </summary>
        GuPowerControlPowerReq = 0x154F509, 

        /// <summary>
        /// Command identifier of GU WAS transmitter power control queries.
        /// </summary>
        GuPowerControlTPCReq = 0x154F50C, 

        /// <summary>
        /// Command identifier of GU WAS HSDPA reception statistical queries.
        /// </summary>
        GuUeHsdpaLinkStatisticsReq = 0x154F521, 

        /// <summary>
        /// Command identifier of GU WAS HSDPA decoding statistical queries.
        /// </summary>
        GuUeHsdpaDecodingStatisticsReq = 0x154F524, 

        /// <summary>
        /// Command identifier of GU WAS HSUPA transmission statistical queries.
        /// </summary>
        GuUeHsupaLinkQualityStatisticsReq = 0x154F533, 

        /// <summary>
        /// Command identifier of GU WAS BLER queries.
        /// </summary>
        GuWcdmaBlerInfoReq = 0x154F020, 

        /// <summary>
        /// Command identifier of GU WAS RLC throughput queries.
        /// </summary>
        GuUeRlcUlThroughputReq = 0x154F539, 

        /// <summary>
        /// Command identifier of GU GRPS uplink SNDCP layer data transmission rate queries.
        /// </summary>
        GuGprsSndcpDataThroughputUplinkRequest = 0x151E553, 

        /// <summary>
        /// Command identifier of GU GRPS downlink SNDCP layer data transmission rate queries.
        /// </summary>
        GuGprsSndcpDataThroughputDownlinkRequest = 0x151E556, 

        /// <summary>
        /// Command identifier of GU GRPS uplink LLC layer data transmission rate queries.
        /// </summary>
        GuGprsLlcDataThroughputUplinkRequest = 0x151E559, 

        /// <summary>
        /// Command identifier of GU GRPS downlink LLC layer data transmission rate queries.
        /// </summary>
        GuGprsLlcDataThroughputDownlinkRequest = 0x151E55C, 

        /// <summary>
        /// Command identifier of GU GRPS uplink RLC layer data transmission rate queries.
        /// </summary>
        GuGprsRlcDataThroughputUplinkRequest = 0x151E560, 

        /// <summary>
        /// Command identifier of GU GRPS downlink RLC layer data transmission rate queries.
        /// </summary>
        GuGprsRlcDataThroughputDownlinkRequest = 0x151E563, 

        /// <summary>
        /// Command identifier of GU GRPS pooled reachable time queries.
        /// </summary>
        GuGprsLineChartTtfRequest = 0x154E586, 

        /// <summary>
        /// Query the MMSE-IRC/ZF-IRC Rank and PMI values from the ViterbiModule.
        /// </summary>
        LphyDtViterbiRptcfiInfoReq = 0x30A20001, 

        /// <summary>
        /// Query singaling transmit power from UeUlPowerModule.
        /// </summary>
        LphyDtUlPowerInfoReq = 0x30820001, 

        /// <summary>
        /// Query PUSCH scheduait information.
        /// </summary>
        LphyDtUlPuschInfoReq = 0x30820002, 

        /// <summary>
        /// Query PDCCH decoding statistics from ViterbiModule.
        /// </summary>
        LphyDtViterbiRptPdcchGrantStatReq = 0x30A20002, 

        /// <summary>
        /// Query the key information of DCI formats 0,1, 1A, 1B, 1C, 1D, 2, 3 ,and 3A after PDCCH has been decoded.
        /// </summary>
        LphyDtViterbiRptPdcchDlGrantInfoReq = 0x30A20003, 

        /// <summary>
        /// Query the scheduling statistics of the transport channel in the uplink.
        /// </summary>
        LphyDtUlScheduleStatInfoReq = 0x30820003, 

        /// <summary>
        /// Query the MCS level for downlink data scheduling from the demodulation module.
        /// </summary>
        LphyDtDemPdschMcsStatRptReq = 0x30420001, 

        /// <summary>
        /// Request the bler and statistic information of PHICH demodulation.
        /// </summary>
        LphyDtDemPhichBlerReq = 0x30420002, 

        /// <summary>
        /// Query the Turbo decoding statistics of DLSCH.
        /// </summary>
        LphyDtTurboRptDlschBlerReq = 0x30AA0001, 

        /// <summary>
        /// Query the decoding information of PDCCH.
        /// </summary>
        LphyDtViterbiRptPdcchBlerReq = 0x30A20004, 

        /// <summary>
        /// Query the throughput statistics for the DLSCH channel (PhyLayer).
        /// </summary>
        LphyDtTurboRptDlThroughputStatReq = 0x30AA0002, 

        /// <summary>
        /// Query the HARQ information for the uplink PUSCH and downlink PDSCH.
        /// </summary>
        LphyDtHarqInfoReq = 0x30820004, 

        /// <summary>
        /// Query the measured value of radio quality.
        /// </summary>
        LphyDtMeasInfoReq = 0x302A0001, 

        /// <summary>
        /// Query the random access information of the UE.
        /// </summary>
        LphyDtUlAccessInfoReq = 0x30820005, 

        /// <summary>
        /// Query the timing information of the UE.
        /// </summary>
        LphyDtTaInfoReq = 0x30820006, 

        /// <summary>
        /// Query the AFC reporting information of the UE in the Idle state.
        /// </summary>
        LphyDtAfcReportReq = 0x301A0001, 

        /// <summary>
        /// Query the non-periodical CQI information specified by 3GPP.
        /// </summary>
        LphyDtAperCqiInfoReq = 0x30520001, 

        /// <summary>
        /// Query the periodical CQI information specified by 3GPP.
        /// </summary>
        LphyDtPeriCqiInfoReq = 0x30520002, 

        /// <summary>
        /// Query the PDSCH transmission mode of the PHY layer.
        /// </summary>
        LphyDtPdschTmModeInfoReq = 0x30420003, 

        LphyDtCorrInfoReq = 0x305A0001,

        /// <summary>
        /// Query the DRX status information of the PHY layer.
        /// </summary>
        LphyDtDrxStatusInfoReq = 0x30720001, 

        /// <summary>
        /// Query the BLER statistics of PUSCH demodulation.
        /// </summary>
        LphyDtPuschHarqBlerStatReq = 0x30820007, 

        TphyDtUePccpchMeasReq = 0x70010001,
        TphyDtUeTsInfoReq = 0x70010002,
        TphyDtUeDpchInfoReq = 0x70010003,
        TphyDtUeHsSichInfoReq = 0x70010004,
        TphyDtUeHsdpaInfoReq = 0x70010005,

        /// <summary>
        /// Query all the TDS LOne Report
        /// 0x70900099
        /// </summary>
        ZalleRaUeTdsRptAllRequest = 0x70900099,

        /// <summary>
        /// Command identifier of GU WAS cs tx queries.
        /// </summary>
        GuUeRadioParameterCsTxReq = 0x154E503,

        /// <summary>
        /// Command identifier of GU WAS cs fer queries.
        /// </summary>
        GuUeRadioParameterCsFerRequest = 0x154E509,

        /// <summary>
        /// Command identifier of GU WAS DSC queries.
        /// </summary>
        GuUeRadioParameterDscRequest = 0x154E50C,

        /// <summary>
        /// Command identifier of GU WAS readselection queries.
        /// </summary>
        GuReselectionParameterReq = 0x154E523,

        /// <summary>
        /// Command identifier of GU WAS channel parameter queries.
        /// </summary>
        GuChannelParameterReq = 0x154E513,

        /// <summary>
        /// Command identifier of GU WAS rach queries.
        /// </summary>
        GuRachParameterReq = 0x154E520,

        /// <summary>
        /// Command identifier of GU WAS hopping parameter queries.
        /// </summary>
        GuHoppingParameterReq = 0x154E519,

        /// <summary>
        /// Command identifier of GU WAS ccch queries.
        /// </summary>
        GuCcchParameterReq = 0x154E51D,

        /// <summary>
        /// Command identifier of GU WAS Cipher queries.
        /// </summary>
        GuChannelParameterPSCipheringReq = 0x151E516,

        /// <summary>
        /// Command identifier of GU GPRS data timeslot queries.
        /// </summary>
        GuGPRSDataTimeslotsTTFNumberReq = 0x154E579,

        /// <summary>
        /// Command identifier of GU GPRS data timeslot DL queries.
        /// </summary>
        GuGPRSDataTimeslotsTTFDLReq = 0x151E57C,

        /// <summary>
        /// Command identifier of GU GPRS status GAS_MEAS queries.
        /// </summary>
        GuGPRSStatusGASMEASReq = 0x154E533,

        /// <summary>
        /// Command identifier of GU GPRS status TTF queries.
        /// </summary>
        GuGPRSStatusTTFReq = 0x154E549,

        /// <summary>
        /// Command identifier of GU GPRS status GAS queries.
        /// </summary>
        GuGPRSStatusGASReq = 0x154E543,

        /// <summary>
        /// Command identifier of GU GPRS PDP context queries.
        /// </summary>
        GuGPRSPDPContextNASReq = 0x154E570,

        /// <summary>
        /// Command identifier of GU GPRS PDP context Qos queries.
        /// </summary>
        GuGPRSPDPContextNASQOSReq = 0x154E573,

        /// <summary>
        /// Command to the Agent for requesting GSM carrier interference information.
        /// </summary>
        GuGSMCarrierInterferenceRequest = 0x154E52C,

        // The names the HiSilicon driver's (244) GU settings and channel request them by: those beside a setting of another
        // name are that command; the others have numbers of their own (guesses, not the device's).
        GUH_WAS_OM_GN_CELL_INFO_REQ = OmWasGNcellInfoReq,
        HSDPA_BLER_REQ = GuWcdmaBlerInfoReq,
        GU_UE_WAS_MEAS_RESULT_REQ = GuGsmServingAndNeighborCellsRequest,
        HSDPA_STATUS_REQ = GuUeHsdpaLinkStatisticsReq,
        HSDPA_DECODING_STATISTICS_REQ = GuUeHsdpaDecodingStatisticsReq,
        GU_GPRS_SNDCP_THROUGHPUT_UL_REQ = GuGprsSndcpDataThroughputUplinkRequest,
        GU_GPRS_SNDCP_THROUGHPUT_DL_REQ = GuGprsSndcpDataThroughputDownlinkRequest,
        GU_GPRS_LLC_THROUGHPUT_UL_REQ = GuGprsLlcDataThroughputUplinkRequest,
        GU_GPRS_LLC_THROUGHPUT_DL_REQ = GuGprsLlcDataThroughputDownlinkRequest,
        GU_GPRS_RLC_THROUGHPUT_UL_REQ = GuGprsRlcDataThroughputUplinkRequest,
        GU_GPRS_RLC_THROUGHPUT_DL_REQ = GuGprsRlcDataThroughputDownlinkRequest,
        GU_GPRS_UP_TP_INFO_IND = 0x7F000001,
        GU_RRC_INFO_CFG_IND = 0x7F000002,
        UeCon2GSrvcState = 0x7F000003,
        QmiUeCMCdmaGsmGetGsmChannelConfig = 0x7F000004,
        QmiUeCMCdmaGsmGetGsmQualinfo = 0x7F000005,
    }
}
