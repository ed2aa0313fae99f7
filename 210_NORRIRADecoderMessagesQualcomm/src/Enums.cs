namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// AccessReasons
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AccessReason
    {
        
        /// <summary>
        /// Access probe
        /// </summary>
        ACCESS_PROBE = 255,
        
        /// <summary>
        /// MO fulls speech
        /// </summary>
        MO_FULL_SPEECH = 0,
        
        /// <summary>
        /// MO half speech
        /// </summary>
        MO_HALF_SPEECH = 1,
        
        /// <summary>
        /// MO data 9600
        /// </summary>
        MO_DATA_9600 = 2,
        
        /// <summary>
        /// MO data 4800
        /// </summary>
        MO_DATA_4800 = 3,
        
        /// <summary>
        /// MO data 2400
        /// </summary>
        MO_DATA_2400 = 4,
        
        /// <summary>
        /// Short message
        /// </summary>
        SHORT_MESSAGE = 5,
        
        /// <summary>
        /// Supplementary service
        /// </summary>
        SUPPLEMENTARY_SERVICE = 6,
        
        /// <summary>
        /// Location update
        /// </summary>
        LOCATION_UPDATE = 7,
        
        /// <summary>
        /// IMSI detach
        /// </summary>
        IMSI_DETACH = 8,
        
        /// <summary>
        /// Call reestablishment
        /// </summary>
        CALL_REEST = 9,
        
        /// <summary>
        /// Emergency call
        /// </summary>
        EMERGENCY_CALL = 10,
        
        /// <summary>
        /// Answer to paging
        /// </summary>
        ANSWER_TO_PAGING = 11,
        
        /// <summary>
        /// GMAC one phase access
        /// </summary>
        GMAC_ONE_PHASE_ACCESS = 100,
        
        /// <summary>
        /// GMAC two phase access
        /// </summary>
        GMAC_TWO_PHASE_ACCESS = 101,
        
        /// <summary>
        /// GMAC short access
        /// </summary>
        GMAC_SHORT_ACCESS = 102,
        
        /// <summary>
        /// GMAC single block access
        /// </summary>
        GMAC_SINGLE_BLOCK_ACCESS = 103,
        
        /// <summary>
        /// GMAC no phase access
        /// </summary>
        GMAC_NO_PHASE_ACCESS = 104,
        
        /// <summary>
        /// Unknown1, cause unidentified
        /// </summary>
        UNKNOWN1 = 105,
        
        /// <summary>
        /// Unknown2, cause unidentified
        /// </summary>
        UNKNOWN2 = 107,
    }
    
    /// <summary>
    /// ACK/CQI/RI state
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AckCqiRiAckState
    {
        
        /// <summary>
        /// No ACK/CQI/RI
        /// </summary>
        NoAckCqiRi = 0,
        
        /// <summary>
        /// ACK/CQI/RI exists
        /// </summary>
        AckCqiRiExists = 1,
    }
    
    /// <summary>
    /// ACK/NACK reporting mode
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AckNackReportingMode
    {
        
        /// <summary>
        /// FDD mode
        /// </summary>
        FddMode = 0,
        
        /// <summary>
        /// TDD - multiplexing mode
        /// </summary>
        TddMultiPlexingMode = 1,
        
        /// <summary>
        /// TDD - bundling mode
        /// </summary>
        TddBundlingMode = 2,
    }
    
    /// <summary>
    /// ACK/NACK reporting mode
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AckNackReportingMode3Bit
    {
        
        /// <summary>
        /// FDD mode
        /// </summary>
        FddMode = 0,
        
        /// <summary>
        /// TDD - multiplexing mode
        /// </summary>
        TddMultiPlexingMode = 1,
        
        /// <summary>
        /// TDD - bundling mode
        /// </summary>
        TddBundlingMode = 2,
        
        /// <summary>
        /// Single cell PUCCH format 1b with channel selection
        /// </summary>
        TddSingleCellPucchFormat1bWithCs = 3,
        
        /// <summary>
        /// CA PUCCH format 1b with channel selection
        /// </summary>
        TddCaPucchFormat1bWithCs = 4,
        
        /// <summary>
        /// PUCCH format 3
        /// </summary>
        PucchFormat3 = 5,
    }
    
    /// <summary>
    /// ACK/NACK status for multi-carrier
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AckNackStatusMultiCarrier
    {
        
        /// <summary>
        /// Invalid0
        /// </summary>
        Invalid0 = 0,
        
        /// <summary>
        /// DTX
        /// </summary>
        Dtx = 1,
        
        /// <summary>
        /// ACK
        /// </summary>
        Ack = 2,
        
        /// <summary>
        /// NACK
        /// </summary>
        Nack = 3,
        
        /// <summary>
        /// CM
        /// </summary>
        Cm = 4,
        
        /// <summary>
        /// Preamble
        /// </summary>
        Preamble = 5,
        
        /// <summary>
        /// Postamble
        /// </summary>
        Postamble = 6,
        
        /// <summary>
        /// Invalid7
        /// </summary>
        Invalid7 = 7,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Pre = 8,
        Post = 9,
    }
    
    /// <summary>
    /// ACT modes
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ActMode
    {
        
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        
        /// <summary>
        /// PRACH
        /// </summary>
        PRACH = 1,
        
        /// <summary>
        /// HHO resync
        /// </summary>
        HhoResync = 2,
        
        /// <summary>
        /// ERUCCH
        /// </summary>
        ERUCCH = 3,
    }
    
    /// <summary>
    /// TFW command action type
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ActionType
    {
        
        /// <summary>
        /// TFW_CMD_ACTION_DISABLED
        /// </summary>
        TFW_Cmd_Action_Disabled = 0,
        
        /// <summary>
        /// TFW_CMD_ACTION_ENABLED
        /// </summary>
        TFW_Cmd_Action_Enabled = 1,
    }
    
    /// <summary>
    /// RF Driver AGC mode enumeration. Corresponds to rfm_agc_mode_type in RF Driver.
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AgcMode
    {
        
        /// <summary>
        /// Freq Scan mode (acquisition) - Maximum of tbd dBm
        /// </summary>
        FreqScan = 0,
        
        /// <summary>
        /// Initial acquisition mode, including FPC - Maximum of +/-98 dBm
        /// </summary>
        InitAcq = 1,
        
        /// <summary>
        /// Regular tracking mode (traffic/PCH/idle) - Maximum of tbd dBm
        /// </summary>
        Traffic = 2,
        
        /// <summary>
        /// Primary BCH (2s of PBCH SFN synch) - Maximum of -22dBm
        /// </summary>
        Pbch = 3,
        
        /// <summary>
        /// Maximum of -92 dBm
        /// </summary>
        Interfreq = 4,
        
        /// <summary>
        /// Maximum of -92 dBm
        /// </summary>
        OnlineDrx = 5,
        
        /// <summary>
        /// Maximum of -92 dBm
        /// </summary>
        OfflineDrx = 6,
        
        /// <summary>
        /// Max level of -92 dBm
        /// </summary>
        InterRatFreqIdle = 7,
        
        /// <summary>
        /// Max level of -92 dBm
        /// </summary>
        InterRatFreqConn = 8,
        
        /// <summary>
        /// TDSCMDA Search must be set to TDD idle mode when doing TDD freq scan. TDD SRCH uses RX-PipeLine drivers so that it can coexist with regular operations. TDD idle mode works with COM-Device driver since TDD cannot coexist with operations.
        /// </summary>
        TddSrchPipeLine = 9,
        
        /// <summary>
        /// TDD (LTE) DPD measurement when LNA comp is ON.
        /// </summary>
        X2lTddMeasLna = 10,
        
        /// <summary>
        /// TDD (LTE) DPD measurement when vCell Time is non-zero
        /// </summary>
        X2lTddMeasVcellTime = 11,
        
        /// <summary>
        /// no state.  Turns off the RX.
        /// </summary>
        Off = 15,
    }
    
    /// <summary>
    /// Aggregation levels
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AggregationLevel
    {
        
        /// <summary>
        /// Aggregation level 1
        /// </summary>
        Agg1 = 0,
        
        /// <summary>
        /// Aggregation level 2
        /// </summary>
        Agg2 = 1,
        
        /// <summary>
        /// Aggregation level 4
        /// </summary>
        Agg4 = 2,
        
        /// <summary>
        /// Aggregation level 8
        /// </summary>
        Agg8 = 3,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        _1 = 4,
        _2 = 5,
        _4 = 6,
        _8 = 7,
    }
    
    /// <summary>
    /// Allocation periods
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AllocationPeriod
    {
        
        /// <summary>
        /// RF
        /// </summary>
        Rf1 = 0,
        
        /// <summary>
        /// RFS2
        /// </summary>
        Rfs2 = 1,
        
        /// <summary>
        /// RFS8
        /// </summary>
        Rfs8 = 2,
        
        /// <summary>
        /// RFS16
        /// </summary>
        Rfs16 = 3,
        
        /// <summary>
        /// RFS32
        /// </summary>
        Rfs32 = 4,
    }
    
    /// <summary>
    /// Allocation types
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AllocationType
    {
        
        /// <summary>
        /// One frame
        /// </summary>
        OneFrame = 0,
        
        /// <summary>
        /// Four frames
        /// </summary>
        FourFrames = 1,
    }
    
    /// <summary>
    /// Allowed bit
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AllowedBit
    {
        
        /// <summary>
        /// Not allowed
        /// </summary>
        NotAllowed = 0,
        
        /// <summary>
        /// Allowed
        /// </summary>
        Allowed = 1,
    }
    
    /// <summary>
    /// AMR rates
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AmrCodecRate
    {
        
        /// <summary>
        /// AMR 4.75
        /// </summary>
        Amr4p75 = 0,
        
        /// <summary>
        /// AMR 5.15
        /// </summary>
        Amr5p15 = 1,
        
        /// <summary>
        /// AMR 5.9
        /// </summary>
        Amr5p9 = 2,
        
        /// <summary>
        /// AMR 6.7
        /// </summary>
        Amr6p7 = 3,
        
        /// <summary>
        /// AMR 7.4
        /// </summary>
        Amr7p4 = 4,
        
        /// <summary>
        /// AMR 7.95
        /// </summary>
        Amr7p95 = 5,
        
        /// <summary>
        /// AMR 10.2
        /// </summary>
        Amr10p2 = 6,
        
        /// <summary>
        /// AMR 12.2
        /// </summary>
        Amr12p2 = 7,
        
        /// <summary>
        /// Silence frame
        /// </summary>
        AmrSilenceFrame = 8,
    }
    
    /// <summary>
    /// AMR WB rates
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AmrWbCodecRate
    {
        
        /// <summary>
        /// AMRWB_6_60
        /// </summary>
        AmrWb6p6 = 0,
        
        /// <summary>
        /// AMR_WB_8.855
        /// </summary>
        AmrWb8p855 = 1,
        
        /// <summary>
        /// AMR_WB_12.65
        /// </summary>
        AmrWb12p65 = 2,
        
        /// <summary>
        /// AMR_WB_14.25
        /// </summary>
        AmrWb14p25 = 3,
        
        /// <summary>
        /// AMR_WB_15.85
        /// </summary>
        AmrWb15p85 = 4,
        
        /// <summary>
        /// AMR_WB_18.25
        /// </summary>
        AmrWb18p25 = 5,
        
        /// <summary>
        /// AMR_WB_19.85
        /// </summary>
        AmrWb19p85 = 6,
        
        /// <summary>
        /// AMR_WB_23.05
        /// </summary>
        AmrWb23p05 = 7,
        
        /// <summary>
        /// AMR_WB_23.85
        /// </summary>
        AmrWb23p85 = 8,
        
        /// <summary>
        /// AMR_WB_SILENCE_FRAME
        /// </summary>
        AmrWbSilenceFrame = 9,
    }
    
    /// <summary>
    /// Antenna transmission mode
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AntennaTransmissionMode
    {
        
        /// <summary>
        /// Transmission Mode 1
        /// </summary>
        TxMode1 = 1,
        
        /// <summary>
        /// Transmission Mode 2
        /// </summary>
        TxMode2 = 2,
        
        /// <summary>
        /// Transmission Mode 3
        /// </summary>
        TxMode3 = 3,
        
        /// <summary>
        /// Transmission Mode 4
        /// </summary>
        TxMode4 = 4,
        
        /// <summary>
        /// Transmission Mode 5
        /// </summary>
        TxMode5 = 5,
        
        /// <summary>
        /// Transmission Mode 6
        /// </summary>
        TxMode6 = 6,
        
        /// <summary>
        /// Transmission Mode 7
        /// </summary>
        TxMode7 = 7,
        
        /// <summary>
        /// Transmission Mode Spare 1
        /// </summary>
        TxModeSpare1 = 8,
        
        /// <summary>
        /// Transmission Mode Spare 2
        /// </summary>
        TxModeSpare2 = 9,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        TransmissionModeTxDiversity = 10,
        TransmissionModeOlSpatialMultiplexing = 11,
        TransmissionModeCsSpatialMultiplexing = 12,
        TransmissionModeMultiUser = 13,
        TransmissionModeClSingleRankPrecoding = 14,
        TransmissionModeMultiLayerBeamformingPrecoding = 15,
        TransmissionModeSingleAntennaPortZero = 16,
    }
    
    /// <summary>
    /// Band selection
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum Band
    {
        
        /// <summary>
        /// TD-SCDMA L1 DCS 1800 Band
        /// </summary>
        TdsL1Dcs1800Band = 0,
        
        /// <summary>
        /// TD-SCDMA L1 PCS 1900 Band
        /// </summary>
        TdsL1Pcs1900Band = 1,
    }
    
    /// <summary>
    /// Beginning block overwrite type
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum BeginningBlockDataOverwrite
    {
        
        /// <summary>
        /// Do not overwrite the file
        /// </summary>
        DoNotOverwriteFile = 0,
        
        /// <summary>
        /// Overwrite the file
        /// </summary>
        OverwriteFile = 1,
    }
    
    /// <summary>
    /// Type of RTP log
    /// </summary>
    [System.Serializable()]
    public enum BrewLogType
    {
        
        /// <summary>
        /// No log type
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Qsp inbound traffic
        /// </summary>
        QspInbound = 258,
        
        /// <summary>
        /// Qsp outbound traffic
        /// </summary>
        QspOutbound = 259,
        
        /// <summary>
        /// Rtp inbound traffic
        /// </summary>
        RtpInbound = 260,
        
        /// <summary>
        /// Rtp outbound traffic
        /// </summary>
        RtpOutbound = 261,
    }
    
    /// <summary>
    /// Calls types
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CallType
    {
        
        /// <summary>
        /// CS
        /// </summary>
        CS = 0,
        
        /// <summary>
        /// PS
        /// </summary>
        PS = 1,
    }
    
    /// <summary>
    /// Cell camping status
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CampStatus
    {
        
        /// <summary>
        /// Not camped on cell
        /// </summary>
        NotCamped = 0,
        
        /// <summary>
        /// Suitable cell
        /// </summary>
        SuitableCell = 1,
        
        /// <summary>
        /// Acceptable cell
        /// </summary>
        AcceptableCell = 2,
    }
    
    /// <summary>
    /// Identifies LTE CA carrier type
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CarrierIndex
    {
        
        /// <summary>
        /// Primary Component Carrier
        /// </summary>
        PCC = 0,
        
        /// <summary>
        /// Secondary Component Carrier
        /// </summary>
        SCC = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        PCell = PCC,
        Unspecified = 2,
        PrimaryCellPCell = PCC,
        PrimaryCarrier = PCC,
    }
    
    /// <summary>
    /// Identifies LTE CA carrier index type
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CarrierIndexTwoBits
    {
        
        /// <summary>
        /// Primary Component Carrier
        /// </summary>
        PCC = 0,
        
        /// <summary>
        /// First Secondary Component Carrier
        /// </summary>
        SCC1 = 1,
        
        /// <summary>
        /// Second Secondary Component Carrier (reserved for future use)
        /// </summary>
        SCC2 = 2,
    }
    
    /// <summary>
    /// Carrier state values
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CarrierState
    {
        
        /// <summary>
        /// Single carrier - only the carrier on which RACH is being transmitted/received is configured
        /// </summary>
        SingleCarrier = 0,
        
        /// <summary>
        /// Dual Carrier - both primary and secondary carriers are configured
        /// </summary>
        DualCarrierConfigured = 1,
        
        /// <summary>
        /// Dual Carrier - primary carrier and the secondary carrier are active
        /// </summary>
        DualCarrierActive = 2,
    }
    
    /// <summary>
    /// Wrapper for enum C_DRX_STATE_ENUM.
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CdrxEvent
    {
        
        /// <summary>
        /// On Duration Timer is Started
        /// </summary>
        OnDurationTimerStart = 0,
        
        /// <summary>
        /// On Duration Timer is Expired
        /// </summary>
        OnDurationTimerEnd = 1,
        
        /// <summary>
        /// Short Cycle Started
        /// </summary>
        ShortCycleStart = 2,
        
        /// <summary>
        /// Short Cycle Ended
        /// </summary>
        ShortCycleEnd = 3,
        
        /// <summary>
        /// Long Cycle Started
        /// </summary>
        LongCycleStart = 4,
        
        /// <summary>
        /// Long Cycle Ended
        /// </summary>
        LongCycleEnd = 5,
        
        /// <summary>
        /// UL Retransmission Timer is Started
        /// </summary>
        UlRetxTimerStart = 6,
        
        /// <summary>
        /// UL Retransmission Timer is Expired
        /// </summary>
        UlRetxTimerEnd = 7,
        
        /// <summary>
        /// Inactivity Timer is Started
        /// </summary>
        InactivityTimerStart = 8,
        
        /// <summary>
        /// Inactivity Timer is Expired
        /// </summary>
        InactivityTimerEnd = 9,
        
        /// <summary>
        /// DL Retransmission Timer is Started
        /// </summary>
        DlDrxRetxTimerStart = 10,
        
        /// <summary>
        /// DL Retransmission Timer is Expired
        /// </summary>
        DlDrxRetxTimerEnd = 11,
        
        /// <summary>
        /// Changed from CDRX_ON to CDRX_OFF state
        /// </summary>
        CdrxOn2Off = 12,
        
        /// <summary>
        /// Changed from CDRX_OFF to CDRX_ON state
        /// </summary>
        CdrxOff2On = 13,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CdrxEnded = 14,
        CdrxBegan = 15,
    }
    
    /// <summary>
    /// Cyclic prefix types
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CellCyclicPrefixType
    {
        
        /// <summary>
        /// Cyclic prefix mode normal
        /// </summary>
        CpModeNormal = 0,
        
        /// <summary>
        /// Cyclic prefix mode extended
        /// </summary>
        CpModeExtended = 1,
        
        /// <summary>
        /// Cyclic prefix mode extended broadcast
        /// </summary>
        CpModeExtendedMbsfn = 2,
        
        /// <summary>
        /// Maximum number of modes
        /// </summary>
        MaxNumCpModes = 3,
    }
    
    /// <summary>
    /// Cyclic prefix types for 1 bit fields
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CellCyclicPrefixType1Bit
    {
        
        /// <summary>
        /// Cyclic prefix mode normal
        /// </summary>
        CpModeNormal = 0,
        
        /// <summary>
        /// Cyclic prefix mode extended
        /// </summary>
        CpModeExtended = 1,
    }
    
    /// <summary>
    /// Cell reselection failure cause
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CellReselFailureCause
    {
        
        /// <summary>
        /// S criteria is not satisfied for the target suitable cell.
        /// </summary>
        SFailure = 0,
        
        /// <summary>
        /// Failed to read reselection target cell SI.
        /// </summary>
        SibReadFailure = 1,
        
        /// <summary>
        /// DL weak indicated by L1 during cell reselection.
        /// </summary>
        DlWeakInd = 2,
        
        /// <summary>
        /// Target cell is barred.
        /// </summary>
        CellBarred = 3,
        
        /// <summary>
        /// Target cell is not in Equivalent PLMN list
        /// </summary>
        NonEqPlmn = 4,
        
        /// <summary>
        /// Target cell is in the forbidden TA list.
        /// </summary>
        ForbiddenTa = 5,
        
        /// <summary>
        /// Reselection procedure was aborted by higher layers.
        /// </summary>
        Aborted = 6,
        
        /// <summary>
        /// Target cell is in the forbidden CSG list.
        /// </summary>
        ForbiddenCsgInd = 7,
        
        /// <summary>
        /// IRAT reselection failure
        /// </summary>
        IratReselFailure = 8,
        
        /// <summary>
        /// Frequency is barred.
        /// </summary>
        FreqBarred = 9,
    }
    
    /// <summary>
    /// 32-bit Bit Mask -- for interpreting the value that is sent for cdma_change_mask field in the WCDMA
    /// Measurement Report less the 8-bit sub packet ID
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.FlagsAttribute()]
    public enum ChangedFields32Bits : long
    {
        
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Set if the network's SID or paging channel changed since the last time a system parameter message or neighbor list message was received.
        /// </summary>
        SidChanged = 1,
        
        /// <summary>
        /// Set if the network's NID or paging channel changed since the last time a system parameter message or neighbor list message was received.
        /// </summary>
        NidChanged = 2,
        
        /// <summary>
        /// Set if the network's registration zone changed since the last time a system parameter message was received.
        /// </summary>
        RegistrationZoneChanged = 4,
        
        /// <summary>
        /// Set if the current values of the data ready to send indicator, PZ hysteresis enabled indicator, PZ hysteresis data indicator, PZ hysteresis paging indicator, PZ hysteresis timer length, PZ hysteresis mask length, or SDB supported indicator are different from the values in the last received system parameter message.
        /// </summary>
        PacketZoneChanged = 8,
        
        /// <summary>
        /// Set if the network's base station protocol revision changed since the last time a system parameter message or an extended system parameter message was received.
        /// </summary>
        BaseStationPRevChanged = 16,
        
        /// <summary>
        /// Set if the network's protocol revision changed since the last time a system parameter message or an extended system parameter message was received.
        /// </summary>
        PRevInUseChanged = 32,
        
        /// <summary>
        /// Set if the value of registered on PD channel, registered on DTC channel, registered on FCCCH channel, registered on EDTC channel, registered on UCAST PD channel, hybrid serv opt, or concurrent services supported indicator received in the system parameter message since the last report is different from the value received in the last system parameter message.
        /// </summary>
        ConcurrentServicesSupportedValueChanged = 64,
        
        /// <summary>
        /// Set if the serving status has changed (i.e. map_info availability state).
        /// </summary>
        ServingStatusChanged = 128,
        
        /// <summary>
        /// Set if the domain status has changed (i.e. cdma_info availability state).
        /// </summary>
        ServiceDomainChanged = 256,
        
        /// <summary>
        /// Set if the system service capability has changed (i.e. IF new service domain is being substituted).
        /// </summary>
        SystemsServiceCapabilityChanged = 512,
        
        /// <summary>
        /// Set if the current system selected has changed.
        /// </summary>
        SystemModeChanged = 1024,
        
        /// <summary>
        /// Set if the System Selection Parameters has indicated roaming is allowed.
        /// </summary>
        RoamingStatusChanged = 2048,
        
        /// <summary>
        /// Set if the system ID changed since the last time the MS sent a System Selection for Acquisition.
        /// </summary>
        SysIdChanged = 4096,
        
        /// <summary>
        /// Set when the value of the Serviceability Indicator changes.
        /// </summary>
        ServiceIndicatorChanged = 8192,
        
        /// <summary>
        /// Set when the value of the Mobility Management changes.
        /// </summary>
        MobilityManagementChanged = 16384,
        
        /// <summary>
        /// Set if the mobile's state is internal idle digital mode or external idle digital mode
        /// </summary>
        IdleDigitalModeChanged = 32768,
        
        /// <summary>
        /// Set when the value of the SIM Card Status changes.
        /// </summary>
        SimCardStatusChanged = 65536,
        
        /// <summary>
        /// Set when the current system was selected via System Selection After Forbidden Network, otherwise cleared.
        /// </summary>
        ForbiddenPlmnSystem = 131072,
        
        /// <summary>
        /// Set to 0 if data delivery is enabled, set to 1 if data delivery is disabled.  This field has the same effect with PS Data Suspend field in ESPM.
        /// </summary>
        PsDataSuspendChanged = 262144,
        
        /// <summary>
        /// Set if any of the following UZ values are different to the value that the UE has in the last received system parameter message, extended system parameter message, global service redirection message or the sub-block redirect sub-record: - uz registration extension - uz FPC - parameters for location based registration - uz id add(s)
        /// </summary>
        UzValuesChanged = 524288,
        
        /// <summary>
        /// Set if the EVDO current serving system changed
        /// </summary>
        EvdoServingStatusChanged = 1048576,
        
        /// <summary>
        /// Set if the EVDO roam status changed
        /// </summary>
        EvdoRoamingStatusChanged = 2097152,
        
        /// <summary>
        /// Set if the BCMCS value of registered on PD channel, broadcast capabilities supported, broadcast capabilities supported with flow discriminators, security capabilities supported with flow discriminators, registered on UCAST PD channel, broadcast distinguishers supported, security capabilities supported, security capabilities supported with address discriminators, broadcast content types supported with address discriminators received in the system parameter message changed from the value received in the last system parameter message for 1X.
        /// </summary>
        BcmcsServiceSupportedValueChanged = 4194304,
        
        /// <summary>
        /// Set if there is a change in the overall BCMCS service status on 1X
        /// </summary>
        BcmcsServiceStatuson1XChanged = 8388608,
        
        /// <summary>
        /// Set if the BCMCS value of registered on PD channel, broadcast capabilities supported, broadcast capabilities supported with flow discriminators, security capabiities supported with flow discriminators, registered on UCMS PD channel, broadcast distinguishers supported, security capabilities supported, security capabilities supported with address discriminators, broadcast content types supported with address discriminators received in the system parameter message changed from the last system parameter message for 1X EVDO
        /// </summary>
        BcmcsServiceSupportedValueFor1xEvdoChanged = 16777216,
        
        /// <summary>
        /// Set if there is a change in the overall BCMCS service capability on CDMA system
        /// </summary>
        BcmcsServiceStatusOn1xEvdoChanged = 33554432,
        
        /// <summary>
        /// Set if there is a change to the base station parameters.
        /// </summary>
        BaseStationParametersChanged = 67108864,
        
        /// <summary>
        /// Set when there is a change to the availability of the WLAN service.
        /// </summary>
        WlanServingStatusChanged = 134217728,
        
        /// <summary>
        /// Set when there is new WLAN service information available.
        /// </summary>
        WlanBssInformationChanged = 268435456,
        
        /// <summary>
        /// Origination regulation status.
        /// </summary>
        OriginationThrottleStatusChanged = 536870912,
        
        /// <summary>
        /// Set if the EVDO current serving system's SysId changed
        /// </summary>
        EvdoSysIdChanged = 1073741824,
    }
    
    /// <summary>
    /// The call state
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CmCallState
    {
        
        /// <summary>
        /// Operation not appropriate
        /// </summary>
        None = 255,
        
        /// <summary>
        /// Idle
        /// </summary>
        Idle = 0,
        
        /// <summary>
        /// Originating call
        /// </summary>
        OriginatingCall = 1,
        
        /// <summary>
        /// Waiting on user
        /// </summary>
        Waiting = 2,
        
        /// <summary>
        /// Incoming call
        /// </summary>
        IncomingCall = 3,
        
        /// <summary>
        /// Concurrent incoming and originating call
        /// </summary>
        ConcurrentIncomingOriginatingCall = 4,
        
        /// <summary>
        /// In conversation
        /// </summary>
        Conversation = 5,
        
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = 6,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        No_Call_Exists = 256,
    }
    
    /// <summary>
    /// Operational Mode
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CmOperationalMode
    {
        
        /// <summary>
        /// Operation not appropriate
        /// </summary>
        None = 255,
        
        /// <summary>
        /// Power Off
        /// </summary>
        PowerOff = 0,
        
        /// <summary>
        /// Factory Test Mode
        /// </summary>
        FactoryTestMode = 1,
        
        /// <summary>
        /// Offline
        /// </summary>
        Offline = 2,
        
        /// <summary>
        /// Amps Offline
        /// </summary>
        OfflineAmps = 3,
        
        /// <summary>
        /// Cdma Offline
        /// </summary>
        OfflineCdma = 4,
        
        /// <summary>
        /// Online
        /// </summary>
        Online = 5,
        
        /// <summary>
        /// Low power mode
        /// </summary>
        LowPowerMode = 6,
        
        /// <summary>
        /// Phone will reset
        /// </summary>
        Reset = 7,
        
        /// <summary>
        /// Phone will perform a network initiated reset.
        /// </summary>
        NetworkReset = 8,
        // The Qualcomm driver's (029) names (guesses): the offline mode, and online as the mode that reports events.
        ModeOffline = Offline,
        EventMode = Online,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        LPM = 256,
    }
    
    /// <summary>
    /// System mode
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CmSystemMode
    {
        
        /// <summary>
        /// 255 is the none case.  The value if the phone is powered off etc.
        /// </summary>
        None = 255,
        
        /// <summary>
        /// Camped, but no service.
        /// </summary>
        NoService = 0,
        
        /// <summary>
        /// Amps main channel
        /// </summary>
        Amps = 1,
        
        /// <summary>
        /// Cdma main channel
        /// </summary>
        Cdma = 2,
        
        /// <summary>
        /// Gsm Main channel
        /// </summary>
        Gsm = 3,
        
        /// <summary>
        /// Acquired EVDO
        /// </summary>
        Evdo = 4,
        
        /// <summary>
        /// WCDMA
        /// </summary>
        Wcdma = 5,
        
        /// <summary>
        /// GPS
        /// </summary>
        Gps = 6,
        
        /// <summary>
        /// GSM and WCDMA
        /// </summary>
        GsmWcdma = 7,
        
        /// <summary>
        /// Wlan system
        /// </summary>
        Wlan = 8,
        
        /// <summary>
        /// Lte system
        /// </summary>
        Lte = 9,
        
        /// <summary>
        /// Gsm Wcdma Lte system
        /// </summary>
        GsmWcdmaLte = 10,
        
        /// <summary>
        /// Tdscdma system
        /// </summary>
        Tdscdma = 11,
    }
    
    /// <summary>
    /// System selection result (success/failure)
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CmSystemSelectionResult
    {
        
        /// <summary>
        /// Failure
        /// </summary>
        Failure = 0,
        
        /// <summary>
        /// Success
        /// </summary>
        Success = 1,
        // The Qualcomm driver's (029) name: the preference changed (success).
        CmSsReasonPrefChange = Success,
    }
    
    /// <summary>
    /// Codec type enumeration
    /// </summary>
    [System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum Codec
    {
        
        /// <summary>
        /// AMR codec
        /// </summary>
        Amr = 0,
        
        /// <summary>
        /// AMR_WB codec
        /// </summary>
        AmrWb = 1,
        
        /// <summary>
        /// H264 codec
        /// </summary>
        H264 = 2,
        
        /// <summary>
        /// H263_Plus codec
        /// </summary>
        H263_Plus = 3,
        
        /// <summary>
        /// H263 codec
        /// </summary>
        H263 = 4,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        AMR_NB = 5,
        AMR_WB = AmrWb,
    }
}
