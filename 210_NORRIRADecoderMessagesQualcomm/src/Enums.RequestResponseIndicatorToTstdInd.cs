namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Specifies if the data originated from a request, response or something else
    /// </summary>
    public enum RequestResponseIndicator
    {
        Unknown = 0,
        Request = 1,
        Response = 2,
        Internal = 3,
        Api = 4,
    };

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum ResourceReoccurring
    {

        AllRadioFrames = 0,

        AllEvenRadioFrames = 1,

        AllOddRadioFrames = 2,

    }

    /// <summary>
    /// The result as an enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum Result
    {

        Success = 0,

        Failure = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RlcDownlinkState
    {

        Null = 0,

        /// <summary>
        /// RLC TM DL data transfer ready. 
        /// </summary> 
        TmDownlinkDataTransferReady = 1,

        /// <summary>
        /// RLC UM DL data transfer ready. 
        /// </summary> 
        UmDownlinkDataTransferReady = 2,

        /// <summary>
        /// RLC AM DL data transfer ready.  
        /// </summary> 
        AmDownlinkDataTransferReady = 3,

        /// <summary>
        /// RLC AM DL reset pending.  
        /// </summary> 
        AmDownlinkResetPending = 4,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RlcState
    {

        UlNullState = 0,

        TdstmUlDataTransferReady = 1,

        TdsumUlDataTransferReady = 2,

        TdsumUlWaitingToSuspend = 3,

        TdsumUlSuspend = 4,

        TdsamUlDataTransferReady = 5,

        TdsamUlWaitingToSuspend = 6,

        TdsamUlSuspend = 7,

        TdsamUlResetPending = 8,

        TdsamUlConfigPending = 9,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RlcUplinkState
    {

        Null = 0,

        /// <summary>
        /// RLC TM UL data transfer ready. 
        /// </summary> 
        TmUplinkDataTransferReady = 1,

        /// <summary>
        /// RLC UM UL data transfer ready. 
        /// </summary> 
        UmUplinkDataTransferReady = 2,

        /// <summary>
        /// RLC UM UL waiting to suspend. 
        /// </summary> 
        UmUplinkWaitingToSuspend = 3,

        /// <summary>
        /// RLC UM UL suspended. 
        /// </summary> 
        UmUplinkSuspended = 4,

        /// <summary>
        /// RLC AM UL data transfer ready.  
        /// </summary> 
        AmUplinkDataTransferReady = 5,
            
        /// <summary>
        /// RLC AM UL waiting to suspend. 
        /// </summary> 
        AmUplinkWaitingToSuspend = 6,

        /// <summary>
        /// RLC AM UL suspended. 
        /// </summary> 
        AmUplinkSuspended = 7,

        /// <summary>
        /// RLC AM UL reset pending. 
        /// </summary> 
        AmUplinkResetPending = 8,

        /// <summary>
        /// RLC AM UL config pending. 
        /// </summary> 
        AmUplinkConfigPending = 9,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RlfCause
    {

        /// <summary>
        /// These events are reported when a failure occurs while performing a 
        /// configuration request in connected state. 
        /// </summary> 
        CfgFailure = 0,

        /// <summary>
        /// Mobility related scenario, failure to synchronize to target cell. 
        /// </summary> 
        HoFailure = 1,

        /// <summary>
        /// Radio link failure based on on out of synchronization, this is the 
        /// most probable cause and indicates that UE has lost the connection. 
        /// </summary> 
        Rlf = 2,

        /// <summary>
        /// MAC related, random access failure.  
        /// </summary> 
        RachProblem = 3,

        /// <summary>
        /// MAC reports that the HARQ is exhausted 
        /// </summary> 
        MaxRetrx = 4,

        /// <summary>
        /// Problem encountered while performing integrity protection check. 
        /// </summary> 
        IpCheckFailure = 5,

        /// <summary>
        /// Problem while reading system information. 
        /// </summary> 
        SibReadFailure = 6,

        /// <summary>
        /// General failures not related to the above causes. 
        /// </summary> 
        OtherFailure = 7,

        Max = 8,

        /// <summary>
        /// MIB change: not used in Cortex. 
        /// </summary> 
        MibChange = 9,

        /// <summary>
        /// RLF due to MDM resource com-blaster. 
        /// </summary> 
        RlfRfUnavailable = 10,

    }

    /// <summary>
    /// Specifies the UE RNTI value
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RntiType
    {

        C = 0,

        SpsC = 1,

        P = 2,

        Ra = 3,

        TempC = 4,

        Si = 5,

        TpcPusch = 6,

        TpcPucch = 7,

        MbMs = 8,

    }

    /// <summary>
    /// The RRC messaging data on Version1 (LTE)
    /// </summary>
    /// <remarks>This is used to determine the type of RRC message datatype</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RrcPduTypeVersion1
    {

        BcchSchDownlink = 2,

        Pcch = 3,

        CcchDownlink = 4,

        DcchDownlink = 5,

        CcchUplink = 6,

        DcchUplink = 7,

    }

    /// <summary>
    /// The RRC version2(LTE) messages type
    /// </summary>
    /// <remarks>This is used to determine the type of RRC message datatype</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RrcPduTypeVersion2
    {

        BcchSchDownlink = 2,

        Mcch = 3,

        Pcch = 4,

        CcchDownlink = 5,

        DcchDownlink = 6,

        CcchUplink = 7,

        DcchUplink = 8,

        /// <summary>
        /// responsible for UE Capability Information 
        /// </summary> 
        UeEutraCapabilityMessage = 9,

        VarShortMacInput = 10,

        UeEutraCapabilityV9a0Message = 11,

        SystemInformationBlockType1Message = 12,

    }

    /// <summary>
    /// The RRC messaging data on Version 3-7 (LTE)
    /// </summary>
    /// <remarks>This is used to determine the type of RRC message datatype</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RrcPduTypeVersion3to7
    {

        BcchSchDownlink = 2,

        Mcch = 3,

        Pcch = 4,

        CcchDownlink = 5,

        DcchDownlink = 6,

        CcchUplink = 7,

        DcchUplink = 8,

        SystemInformationBlockType1Message = 9,

        SystemInformationBlockType1V8h0Message = 10,

        SystemInformationBlockType2V8h0Message = 11,

        SystemInformationBlockType3V8h0Message = 12,

        SystemInformationBlockType6V8h0Message = 13,

        /// <summary>
        /// responsible for UE Capability Information 
        /// </summary> 
        UeEutraCapabilityMessage = 14,

        UeEutraCapabilityV9a0Message = 15,

        VarShortMacInput = 16,

    }

    /// <summary>
    /// The RRC version 8 (LTE) messages type
    /// </summary>
    /// <remarks>This is used to determine the type of RRC message datatype</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RrcPduTypeVersion8
    {

        BcchSchDownlink = 2,

        Mcch = 3,

        Pcch = 4,

        CcchDownlink = 5,

        DcchDownlink = 6,

        CcchUplink = 7,

        DcchUplink = 8,

        SystemInformationBlockType1Message = 9,

        SystemInformationBlockType1V8h0Message = 10,

        SystemInformationBlockType2V8h0Message = 11,

        SystemInformationBlockType3V8h0Message = 12,

        SystemInformationBlockType6V8h0Message = 13,

        /// <summary>
        /// responsible for UE Capability Information 
        /// </summary> 
        UeEutraCapabilityMessage = 14,

        UeEutraCapabilityV9a0Message = 15,

        VarShortMacInput = 16,

        SystemInformationBlockType1 = 17,

        SystemInformationBlockType1V8h0Ies = 18,

        UeInformationResponseV9e0Ies = 19,

        SystemInformationBlockType2V8h0Ies = 20,

        SystemInformationBlockType58h0Ies = 21,

        SystemInformationBlockType68h0Ies = 22,

        /// <summary>
        /// responsible for UE Capability Information 
        /// </summary> 
        UeEutraCapability = 23,

        UeEutraCapabilityV9A0Ies = 24,

        LogMeasInfoR10 = 25,

    }

    /// <summary>
    /// The message direction
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RtpMessageDirection
    {

        NetworkToUe = 0,

        UeToNetwork = 1,

    }

    /// <summary>
    /// The message direction
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RtpMessageDirection3Bit
    {

        NetworkToUe = 0,

        UeToNetwork = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RtpRatType
    {

        Unknown = 0,

        LTE = 1,

        WLAN = 2,

    }

    /// <summary>
    /// indicates the RTP packet type and type of RTP control packets
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RtpType
    {

        Fir = 192,

        Nack = 193,

        SMPTETC = 194,

        IJ = 195,

        SR = 200,

        RR = 201,

        SDES = 202,

        BYE = 203,

        APP = 204,

        RTPFB = 205,

        PSFB = 206,

        XR = 207,

        AVB = 208,

        RSI = 209,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RuimType
    {

        /// <summary>
        /// Init
        /// </summary> 
        Init = 0,

        Timestamp = 1,

        /// <summary>
        /// Tx data
        /// </summary> 
        TxData = 16,

        /// <summary>
        /// Tx Repeat
        /// </summary> 
        TxRepeat = 48,

        /// <summary>
        /// Rx data
        /// </summary> 
        RxData = 128,

        /// <summary>
        /// Rx repeat
        /// </summary> 
        RxRepeat = 192,

    }

    /// <summary>
    /// Indicates the Rx antenna on which the data was observed.
    /// Bit mask value.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RxAntennaBitMask
    {

        RxAnt0 = 0,

        RxAnt1 = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RxAntennaIndex
    {

        Rx0 = 0,

        Rx1 = 1,

        BothRx = 2,

    }

    /// <summary>
    /// Indicates the Rx antenna on which the data was observed.
    /// Enum value.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum RxAntennaIndexEnum
    {

        Rx0 = 0,

        Rx1 = 1,

        BothRx = 2,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum Sb
    {

        ThisCCTrCHDoesNotConstainSpecialBurst = 0,

        ThisCCTrCHConstainsSpecialBurst = 1,

    }

    /// <summary>
    /// Indicates Common or UE Specific search space
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SearchSpace
    {

        Common = 0,

        UE = 1,

    }

    /// <summary>
    /// Indicates which Channel type (Slot/Frame) used for second interleaving
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SecondIntlvModeEnum
    {

        FRAME = 0,

        SLOT = 1,

    }

    public enum ServiceRejectReason
    {

        QciServiceRejectInvalid = 0,

        QciServiceRejectUnknownUser = 1,

        QciServiceRejectNetworkDelay = 2,

        QciServiceRejectReasonNotDefined = 3,

        QciServiceRejectAuthFailure = 4,

        QciServiceRejectRlsError = 5,

        QciServiceRejectGlobalNetworkError = 6,

        QciServiceRejectRoamingNotAllowed = 7,

    }

    public enum ServiceStatus
    {

        QciServiceStatusOffline = 0,

        QciServiceStatusReggInProgress = 1,

        QciServiceStatusOnline = 2,

        QciServiceStatusDereggInProgress = 3,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum ServingCellIndex
    {

        Pcell = 0,

        Scell1 = 1,

        Scell2 = 2,

        Scell3 = 3,

        Scell4 = 4,

        Scell5 = 5,

        Scell6 = 6,

        Scell7 = 7,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        ServingCell = 8,
        Primary = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum ServingStatusEvent : long
    {

        NoService = 0,

        LimitedService = 1,

        ServiceAvailable = 2,

        LimitedRegionalService = 3,

        PowerSave = 4,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        LIMITED = 5,
        LIMITED_REGIONAL = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum ServingSystemEvent : long
    {

        ServingSystemInformationChanged = 0,

        RssiValueChanged = 1,

        InformationRequested = 2,

        RegistrationSuccess = 3,

        RegistrationFailure = 4,

        EvdoRssiValueChanged = 5,

        WlanRssiValueChanged = 6,

        ServingSystemInformationNew = 7,

        SecondaryMsm = 8,

        PsDataAvailable = 9,

        PsDataResumeFailure = 10,

        PsDataResumeSuccess = 11,

        WlanStatisticsUpdated = 12,

        CallOriginationThrottleTableUpdated = 13,

        CM_SS_EVENT_EMERG_NUM_LIST = 14,

        CM_SS_EVENT_GW_RSSI = 16,

        CM_SS_EVENT_SELECT_COUNTRY = 18,

        CM_SS_EVENT_REG_REJECT = 20,

        Inv2 = 21,

        Inv = 24,

    }

    /// <summary>
    /// Indicates high SF value associated with Physical HARQ (SF8/SF16)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SfHigh
    {

        OneQuarter = 0,

        OneHalf = 1,

        ThreeQuarter = 3,

        One = 4,

    }

    /// <summary>
    /// Indicates medium SF value associated with Physical HARQ (SF8/SF16)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SfMedium
    {

        OneQuarter = 0,

        OneHalf = 1,

        ThreeQuarter = 3,

        One = 4,

    }

    /// <summary>
    /// Indicates the SF Type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SfType
    {

        Special = 0,

        Ul = 1,

        Dl = 2,

        UlOrDl = 3,

    }

    /// <summary>
    /// Indicates the SF Type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SfType3Bit
    {

        Special = 0,

        Ul = 1,

        Dl = 2,

        UlOrDl = 3,

        /// <summary>
        /// Hack to support DSDA
        /// </summary> 
        DSDA = 4,

        SLTE = 5,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SipInfoDirection
    {

        Tx = 1,

        Rx = 2,

        // The Qualcomm transformation's (151) name for a received (downlink) SIP message.
        Dl = Rx,

    }

    /// <summary>
    /// Indicates Slot number in a subframe
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SlotIndex
    {

        Slot0 = 0,

        Slot1 = 1,

        BothSlots = 2,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SlotNumber
    {

        Ts0 = 0,

        Ts1 = 1,

        Ts2 = 2,

        Ts3 = 3,

        Ts4 = 4,

        Ts5 = 5,

        Ts6 = 6,

        /// <summary>
        /// UpPts
        /// </summary> 
        UpPts = 7,

    }

    /// <summary>
    /// This enum is only used within the CLog320 depacketizer... 
    /// The spec define the type as an 8-bit value
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SpsGrantType
    {

        Null = 0,

        Release = 1,

        Activation = 2,

        CfgGrant = 3,

        Retx = 4,

    }

    /// <summary>
    /// Possible cipher algorithms that can be used to protect the message that carry a security 
    /// mode control
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrbCipherAlgorithm
    {

        Snow3G = 2,

        Aes = 3,

        None = 7,

    }

    /// <summary>
    /// Possible integrity algorithms that can be used to protect the message that carry a 
    /// security mode control
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrbIntegrityAlgorithm
    {

        Snow3G = 1,

        Aes = 2,

        None = 7,

    }

    /// <summary>
    /// This enum indicates whether a search is aborted or not.
    /// </summary>
    /// <remarks>
    /// Values are:
    /// NoAbortHappened: No abort has happened
    /// SearchAborted: Current search has aborted
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrchAbortFlag
    {

        NoAbortHappened = 0,

        SearchAborted = 1,

    }

    /// <summary>
    /// This enum indicates which duplex type firmware is searhcing for
    /// </summary>
    /// <remarks>
    /// Values are:
    /// LTE_SRCH_FDD_MODE: FDD Mode
    /// LTE_SRCH_TDD_MODE: TDD Mode
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrchFddTddMode
    {

        LTE_SRCH_FDD_MODE = 0,

        LTE_SRCH_TDD_MODE = 1,

    }

    /// <summary>
    /// This enum indicates whether firmware is prunning TAC or not
    /// </summary>
    /// <remarks>
    /// Values are:
    /// LTE_SRCH_DO_NOT_PRUNE: Firmware not pruning
    /// LTE_SRCH_DO_PRUNE: Firmware is pruning
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrchPruningEnum
    {

        LTE_SRCH_DO_NOT_PRUNE = 0,

        LTE_SRCH_DO_PRUNE = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrchState
    {

        Idle = 0,

        FS = 1,

        ACQ = 2,

        BCH = 3,

        RACH = 4,

        DCH = 5,

        DRX = 6,

        DZ = 7,

        BPLMN = 8,

        SYNC = 9,

    }

    /// <summary>
    /// This enum indicates whether source system is sync or async system
    /// </summary>
    /// <remarks>
    /// Values are:
    /// LTE_SRCH_ASYNC_SYS: Source system is async
    /// LTE_SRCH_SYNC_SYS: Source system is Sync
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrchSysSyncEnum
    {

        LTE_SRCH_ASYNC_SYS = 0,

        LTE_SRCH_SYNC_SYS = 1,

    }

    /// <summary>
    /// Indicates if the 2nd slot is Normal or Shortened
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum Srs2ndSlot
    {

        NormalSlot = 0,

        Shorten2ndSlot = 1,

    }

    /// <summary>
    /// Indicates if the SRS is enabled or disabled.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SrsEnabledBit
    {

        Disabled = 0,

        Enabled = 1,

    }

    /// <summary>
    /// Down = -ΔPSC.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SsDecision
    {

        Hold = 0,

        Up = 1,

        /// <summary>
        /// Down = -ΔPSC.
        /// </summary> 
        Down = 3,

    }

    /// <summary>
    /// Indicates the number of symbols compatible with this UL configuration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SsTpcSymbolsEnum
    {

        SS_Symbol_0 = 0,

        SS_Symbol_1 = 1,

        SS_Symbols_16_Or_SF = 2,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum SystemDuplexMode
    {

        /// <summary>
        /// Frequency Division Duplexing
        /// </summary> 
        FDD = 0,

        /// <summary>
        /// Time Domain Duplexing
        /// </summary> 
        TDD = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Tdd = TDD,
        Fdd = FDD,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TCrMax
    {

        Value30s = 0,

        Value60s = 1,

        Value120s = 2,

        Value180s = 3,

        Value240s = 4,

        NotDefined = 7,

        Invalid = 15,
    }

    /// <summary>
    /// Indicates TDD configuarations whose value 0,1 2... 7
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TDDConfiguration
    {

        UL_DLConfig0 = 0,

        UL_DLConfig1 = 1,

        UL_DLConfig2 = 2,

        UL_DLConfig3 = 3,

        UL_DLConfig4 = 4,

        UL_DLConfig5 = 5,

        UL_DLConfig6 = 6,

        UL_DLConfig7 = 7,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TDSCDMAChannelModeEnum
    {

        TM = 0,

        UM = 1,

        AM = 2,

        AMData = 3,

        AMControl = 4,

        DLCTCH = 5,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        TDSCDMA_RB_MODE_UM = 6,
        TDSCDMA_RB_MODE_AM = 7,
        TDSCDMA_RB_MODE_RLC_RST = 8,
        TDSCDMA_RB_MODE_TM = 9,
        TDSCDMA_RB_MODE_PDATA = 10,
        Ack_r4 = 11,
        Ack = 12,
        Unacknowledged = 13,
        Inactive = 14,
        Transparent = 15,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TDSCDMAChannelTypeEnum
    {

        BCCH = 0,

        PCCH = 1,

        CCCH = 2,

        DCCH = 3,

        CTCH = 4,

        DTCH = 5,

        /// <summary>
        /// Downlink TMD DCCH 
        /// </summary> 
        TMDCCHDL = 6,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TDSRrcStateEnum
    {

        Disconnected = 0,

        Connecting = 1,

        Cell_FACH = 2,

        Cell_DCH = 3,

        Cell_PCH = 4,

        URA_PCH = 5,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CELLDCH = Cell_DCH,
        CELLFACH = Cell_FACH,
        CELLPCH = Cell_PCH,
        URAPCH = URA_PCH,
        IDLE = 6,
        No_Service = 7,
        Idle = IDLE,
        CELL_DCH = Cell_DCH,
        CELL_FACH = Cell_FACH,
        CELL_PCH = Cell_PCH,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum Tailmatch
    {

        Mismatch = 0,

        Match = 1,

    }

    /// <summary>
    /// This enum indicates which cell list the cell belongs to.
    /// </summary>
    /// <remarks>
    /// Values are:
    /// NoMbms: NOT ACTIVE_MBMS_CELL and NOT SYNC_MBMS_CELL
    /// ActiveSet: ACTIVE_MBMS_CELL
    /// Sync: SYNC_MBMS_CELL 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TaskCellMbmsSet
    {

        NoMbms = 0,

        ActiveSet = 1,

        Sync = 2,

    }

    /// <summary>
    /// The enum indicate which cell list the cell belongs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TaskCellMbmsSetPnPacket
    {

        Active = 0,

        Sync = 1,

        NoMbms = 2,

    }

    /// <summary>
    /// This enum indicates which cell list the cell belongs to.
    /// </summary>
    /// <remarks>
    /// Values are:
    /// ActiveSet: ACTIVE
    /// InterFreqMonitoredSet: Inter frequency monitored neighbor set
    /// IntraFreqMonitoredSet: Intra frequency monitored neighbor set
    /// IntraFreqUnlistedSet: Intra frequency non listed neighborset
    /// InterFreqVirtualActiveSet: Inter Frequency virtual active set
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TaskCellSetType
    {

        ActiveSet = 0,

        IntraFreqMonitoredSet = 2,

        IntraFreqUnlistedSet = 4,

        InterFreqMonitoredSet = 1,

        InterFreqVirtualActiveSet = 5,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        ActiveSetOnFrequencyOfInterest = 6,
        Neighbors = 7,
        Remaining = 8,
        AmAct = 9,
        Undefined = 10,
        NSetOnAnotherFrequency = 11,
        ActiveSetOnAnotherFrequency = 12,
        Old = 13,
        Neighbor = 14,
        SearchList = 15,
        SearcherList = 16,
    }

    /// <summary>
    /// Indicates if ACK/NACKs for individual transport blocks in multiple codewords are multiplexed or bundled.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TddAckReportingMode
    {

        Multiplexing = 0,

        Bundling = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        TddBundling = 2,
        TddMultiplexing = 3,
    }

    /// <summary>
    /// Type of EARFCN selection to be applied
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum NorriraLteEarfcnSelectionType
    {

        OFF = 0,

        ALLOW = 1,

        // Written: QualcommNorriraLteEarfcnCtrlSetRequest's name for the selection without an EARFCN (029's
        // NorriraLteEarfcnSelectionCtrlSet sends 0 and no EARFCN to turn the lock off).
        NoChangeMeasuredOnly = OFF,

    }

    /// <summary>
    /// Status of a timer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TimerStateEnum
    {

        Start = 0,

        Stop = 1,

        Expire = 2,

    }

    /// <summary>
    /// Indicates if Timing Advance value is present.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TimingAdvanceIncluded
    {

        NotIncluded = 0,

        Included = 1,

    }

    /// <summary>
    /// Indicates TPC Command Bit Format 3 or 3A.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TpcDciFormatBit
    {

        Format3 = 0,

        Format3a = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Format3A = Format3a,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TpcDciRntiType
    {

        C_RNTI = 0,

        SPS_RNTI = 1,

        P_RNTI = 2,

        RA_RNTI = 3,

        TEMP_C_RNTI = 4,

        SI_RNTI = 5,

        TPC_PUSCH_RNTI = 6,

        TPC_PUCCH_RNTI = 7,

        MBMS_RNTI = 8,

    }

    /// <summary>
    /// Added to match values in cphycommon.h and match definition in hlog
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TrCHTypeEnum
    {

        TDSInvalid = 0,

        BCH = 1,

        PCG = 4,

        FACH = 5,

        DSCH = 6,

        RACH = 7,

        DCH = 8,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TrueBit
    {

        False = 0,

        True = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TsId
    {

        TS1 = 0,

        TS2 = 1,

        TS3 = 2,

        TS4 = 3,

        TS5 = 4,

    }

    /// <summary>
    /// Indicates if Closed Loop or Open Loop TX Antenna Selection
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TxAntennaSelectionControl
    {

        ClosedLoop = 0,

        OpenLoop = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TxType
    {

        New = 0,

        Retx = 1,

        Dtx = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Retransmission = 3,
        NewTransmission = 4,
        AdaptiveRetransmission = 5,
    }

    /// <summary>
    /// Defines the cell type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum TypeOfCell
    {

        ActiveSet = 0,

        MonitoredNeighbor = 1,

        DetectedNeighbor = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        MonitoredSetMember = 3,
        ActiveSetMember = 4,
        Serving = 5,
        Current_Serving_Cell = 6,
    }

    /// <summary>
    /// Indicates whether there is one or more ACK NAK present
    /// Currently, it used for Rel11 with Block spreading for ACk/Nack via 2 cell 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum UlAckNackPresent
    {

        AckNakNotPresent = 0,

        AckNakPresent = 1,

        ForcedNakPresent = 2,

    }

    /// <summary>
    /// Indicates Normal Cyclic Prefix or Extended Cyclic Prefix. The value 0 indicates normal and value 1 indicates extended.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum UlCyclicPrefixLength
    {

        NormalCyclicPrefix = 0,

        ExtendedCyclicPrefix = 1,

    }

    /// <summary>
    /// Indicates delay transmission if a UL collision was missed.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum UlDelayBit
    {

        DoNotDelay = 0,

        DelayUlTx = 1,

    }

    /// <summary>
    /// Signifies the physical channel in the uplink
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum UlPhysicalChannelType
    {

        Pusch = 0,

        Pucch = 1,

        Prach = 2,

        SrsOnly = 3,

        SrsUpPts = 4,

    }

    /// <summary>
    /// UlPowerControlConfigurationAlpha
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum UlPowerControlConfigurationAlpha
    {

        Value0 = 0,

        Value0p4 = 1,

        Value0p5 = 2,

        Value0p6 = 3,

        Value0p7 = 4,

        Value0p8 = 5,

        Value0p9 = 6,

        Value1p0 = 7,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Alpha0 = 8,
        Alpha0p4 = 9,
        Alpha0p5 = 10,
        Alpha0p6 = 11,
        Alpha0p7 = 12,
        Alpha0p8 = 13,
        Alpha0p9 = 14,
        Alpha1 = 15,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum Valid
    {

        Invalid = 0,

        Valid = 1,

    }

    /// <summary>
    /// This is a value map struct used to translate from Integer to float value.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit)]
    internal struct ValueMapper
    {

        [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823", Justification="iValue and fValue share memory area. Set iValue and get fValue to convert to float")]
        public uint iValue;

        [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
        public float fValue;
    };

    /// <summary>
    /// Return value from Enqueuedata function
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum VdjEnqueueResult
    {

        Enqueued = 0,

        NoBufferFlushed = 1,

        LatePacket = 2,

        NotEnqueued = 3,

    }

    /// <summary>
    /// This enumrates the channel type.  
    /// The channel type defines the structure of the message received/transmitted.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum chType
    {

        SBCH = 0,

        NBCH = 1,

        DCH = 2,

        DSCH = 3,

        PCH = 4,

        FACH = 5,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum modulationtype
    {

        QPSK = 0,

        PSK8 = 1,

        QAM16 = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        B8PSK = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum secondIntlvMode
    {

        FrameBased = 0,

        SlotBased = 1,

    }

    /// <summary>
    /// Indicates the number of symbols compatible with this UL configuration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum ssTpcSymbols
    {

        SsSymbol0 = 0,

        SsSymbol1 = 1,

        SfSsSymbol16 = 2,

    }

    /// <summary>
    /// specifies the Timing Initialized or Timing Maintained
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum timingInd
    {

        TimingInitialized = 0,

        TimingMaintained = 1,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum tpcStepSize
    {

        dB1 = 0,

        dB2 = 1,

        dB3 = 2,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public enum tstdInd
    {

        TstdNotEnabled = 0,

        TstdEnabled = 1,

    }
}
