using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.VIA
{
    #region ViaAntenna
    /// <summary>
    /// ViaAntenna
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaAntenna : int
    {
        /// <summary>
        /// *Main
        /// </summary>
        Main = 0,
        /// <summary>
        /// *Div
        /// </summary>
        Div = 1,
        /// <summary>
        /// *None
        /// </summary>
        None = 255,
    }
    #endregion

    #region ViaAsicType
    /// <summary>
    /// ViaAsicType
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaAsicType : int
    {
        /// <summary>
        /// *FPGA
        /// </summary>
        FPGA = 1,
        /// <summary>
        /// *CBP70
        /// </summary>
        CBP70 = 2,
        /// <summary>
        /// *CBP71
        /// </summary>
        CBP71 = 3,
        /// <summary>
        /// *CBP63
        /// </summary>
        CBP63 = 4,
    }
    #endregion

    #region ViaAsicVersion
    /// <summary>
    /// ViaAsicVersion
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaAsicVersion : int
    {
        /// <summary>
        /// *Rev_A0
        /// </summary>
        Rev_A0 = 10,
        /// <summary>
        /// *Rev_A1
        /// </summary>
        Rev_A1 = 11,
        /// <summary>
        /// *Rev_B0
        /// </summary>
        Rev_B0 = 20,
        /// <summary>
        /// *Rev_C0
        /// </summary>
        Rev_C0 = 30,
        /// <summary>
        /// *Rev_D0
        /// </summary>
        Rev_D0 = 40,
    }
    #endregion

    #region ViaCDMAGoodMsg
    /// <summary>
    /// ViaCDMAGoodMsg
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaCDMAGoodMsg : int
    {
        /// <summary>
        /// *Good_Msgs
        /// </summary>
        Good_Msgs = 0,
        /// <summary>
        /// *Bad_Msgs
        /// </summary>
        Bad_Msgs = 1,
        /// <summary>
        /// *Unknown
        /// </summary>
        Unknown = 2,
    }
    #endregion

    #region ViaCPEnterReason
    /// <summary>
    /// ViaCPEnterReason
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaCPEnterReason : int
    {
        /// <summary>
        /// *Normal_CDMA_Op
        /// </summary>
        Normal_CDMA_Op = 0,
        /// <summary>
        /// *Cont_Prev_Op
        /// </summary>
        Cont_Prev_Op = 1,
        /// <summary>
        /// *Offline_CDMA_Mode
        /// </summary>
        Offline_CDMA_Mode = 2,
        /// <summary>
        /// *Orig_CDMA_Mode
        /// </summary>
        Orig_CDMA_Mode = 3,
        /// <summary>
        /// *Normal_AMPS_Op
        /// </summary>
        Normal_AMPS_Op = 4,
        /// <summary>
        /// *AMPS_Handoff
        /// </summary>
        AMPS_Handoff = 5,
        /// <summary>
        /// *Orig_AMPS_Call
        /// </summary>
        Orig_AMPS_Call = 6,
        /// <summary>
        /// *AMPS_Page_Rsp
        /// </summary>
        AMPS_Page_Rsp = 7,
    }
    #endregion

    #region ViaCPMobileIDType
    /// <summary>
    /// ViaCPMobileIDType
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaCPMobileIDType : int
    {
        /// <summary>
        /// *ESN_32_Bits
        /// </summary>
        ESN_32_Bits = 1,
        /// <summary>
        /// *MEID_56_Bits_or_ESN_32_Bits
        /// </summary>
        MEID_56_Bits_or_ESN_32_Bits = 2,
    }
    #endregion

    #region ViaCPState
    /// <summary>
    /// ViaCPState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaCPState : int
    {
        /// <summary>
        /// *CP_DISABLED
        /// </summary>
        CP_DISABLED = 0,
        /// <summary>
        /// *CP_SYS_DETERMINATION
        /// </summary>
        CP_SYS_DETERMINATION = 1,
        /// <summary>
        /// *CP_PILOT_ACQUISITION
        /// </summary>
        CP_PILOT_ACQUISITION = 2,
        /// <summary>
        /// *CP_SYNC_ACQUISITION
        /// </summary>
        CP_SYNC_ACQUISITION = 3,
        /// <summary>
        /// *CP_TIMING_CHANGE
        /// </summary>
        CP_TIMING_CHANGE = 4,
        /// <summary>
        /// *CP_IDLE
        /// </summary>
        CP_IDLE = 5,
        /// <summary>
        /// *CP_UPDATE_OHD_INFO
        /// </summary>
        CP_UPDATE_OHD_INFO = 6,
        /// <summary>
        /// *CP_PAGE_RESPONSE
        /// </summary>
        CP_PAGE_RESPONSE = 7,
        /// <summary>
        /// *CP_ORD_MSG_RESP
        /// </summary>
        CP_ORD_MSG_RESP = 8,
        /// <summary>
        /// *CP_ORIGINATION
        /// </summary>
        CP_ORIGINATION = 9,
        /// <summary>
        /// *CP_REGISTRATION
        /// </summary>
        CP_REGISTRATION = 10,
        /// <summary>
        /// *CP_MSG_TRANSMISSION
        /// </summary>
        CP_MSG_TRANSMISSION = 11,
        /// <summary>
        /// *CP_TC_INIT
        /// </summary>
        CP_TC_INIT = 12,
        /// <summary>
        /// *CP_TC_WAIT_ORDER
        /// </summary>
        CP_TC_WAIT_ORDER = 13,
        /// <summary>
        /// *CP_TC_WAIT_ANSWER
        /// </summary>
        CP_TC_WAIT_ANSWER = 14,
        /// <summary>
        /// *CP_TC_CONVERSATION
        /// </summary>
        CP_TC_CONVERSATION = 15,
        /// <summary>
        /// *CP_TC_RELEASE
        /// </summary>
        CP_TC_RELEASE = 16,
        /// <summary>
        /// *CP_AMPS_WBIOS_INIT
        /// </summary>
        CP_AMPS_WBIOS_INIT = 17,
        /// <summary>
        /// *CP_AMPS_INIT
        /// </summary>
        CP_AMPS_INIT = 18,
        /// <summary>
        /// *CP_AMPS_CCSCAN
        /// </summary>
        CP_AMPS_CCSCAN = 19,
        /// <summary>
        /// *CP_AMPS_CONTROL
        /// </summary>
        CP_AMPS_CONTROL = 20,
        /// <summary>
        /// *CP_AMPS_PCSCAN
        /// </summary>
        CP_AMPS_PCSCAN = 21,
        /// <summary>
        /// *CP_AMPS_PAGING
        /// </summary>
        CP_AMPS_PAGING = 22,
        /// <summary>
        /// *CP_AMPS_IDLE
        /// </summary>
        CP_AMPS_IDLE = 23,
        /// <summary>
        /// *CP_AMPS_ACSCAN
        /// </summary>
        CP_AMPS_ACSCAN = 24,
        /// <summary>
        /// *CP_AMPS_ACCESS
        /// </summary>
        CP_AMPS_ACCESS = 25,
        /// <summary>
        /// *CP_AMPS_AXPARS
        /// </summary>
        CP_AMPS_AXPARS = 26,
        /// <summary>
        /// *CP_AMPS_ACOMT
        /// </summary>
        CP_AMPS_ACOMT = 27,
        /// <summary>
        /// *CP_AMPS_SZRECC
        /// </summary>
        CP_AMPS_SZRECC = 28,
        /// <summary>
        /// *CP_AMPS_SVCREQ
        /// </summary>
        CP_AMPS_SVCREQ = 29,
        /// <summary>
        /// *CP_AMPS_TXSTAT
        /// </summary>
        CP_AMPS_TXSTAT = 30,
        /// <summary>
        /// *CP_AMPS_AWAITMSG
        /// </summary>
        CP_AMPS_AWAITMSG = 31,
        /// <summary>
        /// *CP_AMPS_REGCONF
        /// </summary>
        CP_AMPS_REGCONF = 32,
        /// <summary>
        /// *CP_AMPS_REGCONF_WFOMT
        /// </summary>
        CP_AMPS_REGCONF_WFOMT = 33,
        /// <summary>
        /// *CP_AMPS_SERVSYS
        /// </summary>
        CP_AMPS_SERVSYS = 34,
        /// <summary>
        /// *CP_AMPS_DIRRETRY
        /// </summary>
        CP_AMPS_DIRRETRY = 35,
        /// <summary>
        /// *CP_AMPS_VCCONF
        /// </summary>
        CP_AMPS_VCCONF = 36,
        /// <summary>
        /// *CP_AMPS_WAITORD
        /// </summary>
        CP_AMPS_WAITORD = 37,
        /// <summary>
        /// *CP_AMPS_WAITANS
        /// </summary>
        CP_AMPS_WAITANS = 38,
        /// <summary>
        /// *CP_AMPS_CONVERSE
        /// </summary>
        CP_AMPS_CONVERSE = 39,
        /// <summary>
        /// *CP_AMPS_RELEASE
        /// </summary>
        CP_AMPS_RELEASE = 40,
        /// <summary>
        /// *CP_AMPS_RLSDELAY
        /// </summary>
        CP_AMPS_RLSDELAY = 41,
        /// <summary>
        /// *CP_AMPS_HANDOFF
        /// </summary>
        CP_AMPS_HANDOFF = 42,
        /// <summary>
        /// *CP_AMPS_SYSDET_DELAY
        /// </summary>
        CP_AMPS_SYSDET_DELAY = 43,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        DetectCdmaSignal = 44,
        TrFreqEstCdmaSignal = 45,
        IdleHandoff = 46,
        AmpsForceTuneAway = 47,
        FastAcqUsingInitAcqModel = 48,
        DecodesyncChannelDataUsingForceTuneAway = 49,
        PageChannelMonitorUsingForceTuneAway = 50,
        AccessChannelSendProbeUsingForceTuneAway = 51,
        WaitForAccessChannelActionUsingForceTuneAway = 52,
        RingStopperAccessChannelUsingForceTuneAway = 53,
        DeferencePageMonitoring = 54,
        DashSpeedSearch = 55,
        ThreeHundredDashSpeedHandoff = 56,
        SixHundredDashSpeedHandoff = 57,
        TrafficChannelProcessing = 58,
        PaginChannelOperation = 59,
    }
    #endregion

    #region ViaClcL3StateAlmpState
    /// <summary>
    /// ViaClcL3StateAlmpState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateAlmpState : int
    {
        /// <summary>
        /// *Init
        /// </summary>
        Init = 0,
        /// <summary>
        /// *Idle
        /// </summary>
        Idle = 1,
        /// <summary>
        /// *ConnectionSetup
        /// </summary>
        ConnectionSetup = 2,
        /// <summary>
        /// *Connected
        /// </summary>
        Connected = 3,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        NotPossible = 4,
        Allowed = 5,
        Busy = 6,
        Invalid = 7,
    }
    #endregion

    #region ViaClcL3StateAtState
    /// <summary>
    /// ViaClcL3StateAtState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateAtState : int
    {
        /// <summary>
        /// *PowerOff
        /// </summary>
        PowerOff = 0,
        /// <summary>
        /// *Inactive
        /// </summary>
        Inactive = 1,
        /// <summary>
        /// *PilotAcq
        /// </summary>
        PilotAcq = 2,
        /// <summary>
        /// *Sync
        /// </summary>
        Sync = 3,
        /// <summary>
        /// *Idle
        /// </summary>
        Idle = 4,
        /// <summary>
        /// *Access
        /// </summary>
        Access = 5,
        /// <summary>
        /// *Connected
        /// </summary>
        Connected = 6,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Null = 7,
        Initial = 8,
        Connecting = 9,
        Active = 10,
        Closing = 11,
    }
    #endregion

    #region ViaClcL3StateCspState
    /// <summary>
    /// ViaClcL3StateCspState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateCspState : int
    {
        /// <summary>
        /// *Inactive
        /// </summary>
        Inactive = 0,
        /// <summary>
        /// *Closing
        /// </summary>
        Closing = 1,
        /// <summary>
        /// *Open
        /// </summary>
        Open = 2,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Disabled = 3,
        Enabled = 4,
        HoldingActive = 5,
    }
    #endregion

    #region ViaClcL3StateIdpState
    /// <summary>
    /// ViaClcL3StateIdpState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateIdpState : int
    {
        /// <summary>
        /// *Inactive
        /// </summary>
        Inactive = 0,
        /// <summary>
        /// *Monitor
        /// </summary>
        Monitor = 1,
        /// <summary>
        /// *Sleep
        /// </summary>
        Sleep = 2,
        /// <summary>
        /// *ConnectionSetup
        /// </summary>
        ConnectionSetup = 3,
        /// <summary>
        /// *FreezePending
        /// </summary>
        FreezePending = 4,
        /// <summary>
        /// *Freeze
        /// </summary>
        Freeze = 5,
        /// <summary>
        /// *ConnFrozen
        /// </summary>
        ConnFrozen = 6,
        /// <summary>
        /// *WaitFor1XAssistAcqSignal
        /// </summary>
        WaitFor1XAssistAcqSignal = 7,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Connected = 8,
        Init = 9,
        OpenRequest = 10,
        OpenResponse = 11,
        Disabled = 12,
        Enabled = 13,
        SystemAcquisition = 14,
    }
    #endregion

    #region ViaClcL3StateInspState
    /// <summary>
    /// ViaClcL3StateInspState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateInspState : int
    {
        /// <summary>
        /// *Inactive
        /// </summary>
        Inactive = 0,
        /// <summary>
        /// *NetworkDetermination
        /// </summary>
        NetworkDetermination = 1,
        /// <summary>
        /// *PilotAcq
        /// </summary>
        PilotAcq = 2,
        /// <summary>
        /// *Sync
        /// </summary>
        Sync = 3,
        /// <summary>
        /// *TimingChange
        /// </summary>
        TimingChange = 4,
        /// <summary>
        /// *INSP_WFR_1XASSIST_SIG
        /// </summary>
        INSP_WFR_1XASSIST_SIG = 5,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Complete = 6,
        PilotSynced = 7,
        PilotSyncing = 8,
        Disabled = 9,
        Enabled = 10,
    }
    #endregion

    #region ViaClcL3StateOmpState
    /// <summary>
    /// ViaClcL3StateOmpState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateOmpState : int
    {
        /// <summary>
        /// *Inactive
        /// </summary>
        Inactive = 0,
        /// <summary>
        /// *Active
        /// </summary>
        Active = 1,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Decoding = 2,
    }
    #endregion

    #region ViaClcL3StateRupState
    /// <summary>
    /// ViaClcL3StateRupState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaClcL3StateRupState : int
    {
        /// <summary>
        /// *Inactive
        /// </summary>
        Inactive = 0,
        /// <summary>
        /// *Idle
        /// </summary>
        Idle = 1,
        /// <summary>
        /// *Connected
        /// </summary>
        Connected = 2,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        RouteUpdate = 3,
        Synchronized = 4,
        RouteUpdateWr = 5,
    }
    #endregion

    #region ViaCommonFlag
    /// <summary>
    /// ViaCommonFlag
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaCommonFlag : int
    {
        /// <summary>
        /// *False
        /// </summary>
        False = 0,
        /// <summary>
        /// *True
        /// </summary>
        True = 1,
        // The name the VIA transformation (268) tests a set flag by.
        Set = True,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Assigned = True,
    }
    #endregion

    #region ViaDoParmOperationId
    /// <summary>
    /// ViaDoParmOperationId
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaDoParmOperationId : int
    {
        /// <summary>
        /// *DOParmInitCmd
        /// </summary>
        DOParmInitCmd = 0,
        /// <summary>
        /// *HybridModeSet
        /// </summary>
        HybridModeSet = 1,
        /// <summary>
        /// *HybridPrefModeGet
        /// </summary>
        HybridPrefModeGet = 2,
        /// <summary>
        /// *PrefCCCycleSet
        /// </summary>
        PrefCCCycleSet = 3,
        /// <summary>
        /// *PrefCCCycleGet
        /// </summary>
        PrefCCCycleGet = 4,
        /// <summary>
        /// *StreamConfigurationSet
        /// </summary>
        StreamConfigurationSet = 5,
        /// <summary>
        /// *StreamConfigurationGet
        /// </summary>
        StreamConfigurationGet = 6,
        /// <summary>
        /// *ForceRelease0Set
        /// </summary>
        ForceRelease0Set = 7,
        /// <summary>
        /// *ForceRelease0Get
        /// </summary>
        ForceRelease0Get = 8,
        /// <summary>
        /// *NotDisturbSet
        /// </summary>
        NotDisturbSet = 9,
        /// <summary>
        /// *NotDisturbGet
        /// </summary>
        NotDisturbGet = 10,
        /// <summary>
        /// *FTMACDRCGatingSet
        /// </summary>
        FTMACDRCGatingSet = 11,
        /// <summary>
        /// *FTMACDRCGatingGet
        /// </summary>
        FTMACDRCGatingGet = 12,
        /// <summary>
        /// *LUPUnsolicitedSet
        /// </summary>
        LUPUnsolicitedSet = 13,
        /// <summary>
        /// *LUPUnsolicitedGet
        /// </summary>
        LUPUnsolicitedGet = 14,
        /// <summary>
        /// *RxDiversityCtrlSet
        /// </summary>
        RxDiversityCtrlSet = 15,
        /// <summary>
        /// *RxDiversityCtrlGet
        /// </summary>
        RxDiversityCtrlGet = 16,
        /// <summary>
        /// *SubtypeConfigDataSet
        /// </summary>
        SubtypeConfigDataSet = 17,
        /// <summary>
        /// *SubtypeConfigDataGet
        /// </summary>
        SubtypeConfigDataGet = 18,
        /// <summary>
        /// *ProtocolConfigDisableSet
        /// </summary>
        ProtocolConfigDisableSet = 19,
        /// <summary>
        /// *ExtendedSlotCycleSet
        /// </summary>
        ExtendedSlotCycleSet = 20,
        /// <summary>
        /// *ExtendedSlotCycleGet
        /// </summary>
        ExtendedSlotCycleGet = 21,
        /// <summary>
        /// *PeriodicalSearchCycleSet
        /// </summary>
        PeriodicalSearchCycleSet = 22,
        /// <summary>
        /// *PeriodicalSearchCycleGet
        /// </summary>
        PeriodicalSearchCycleGet = 23,
        /// <summary>
        /// *CTDODefaultBandSet
        /// </summary>
        CTDODefaultBandSet = 24,
        /// <summary>
        /// *CTDODefaultBandGet
        /// </summary>
        CTDODefaultBandGet = 25,
        /// <summary>
        /// *PrefModeSet
        /// </summary>
        PrefModeSet = 26,
        /// <summary>
        /// *PrefModeGet
        /// </summary>
        PrefModeGet = 27,
        /// <summary>
        /// *HybridModeGet
        /// </summary>
        HybridModeGet = 28,
        /// <summary>
        /// *eHRPDModeSet
        /// </summary>
        eHRPDModeSet = 30,
        /// <summary>
        /// *eHRPDModeGet
        /// </summary>
        eHRPDModeGet = 31,
    }
    #endregion

    #region ViaEtsPilotType
    /// <summary>
    /// ViaEtsPilotType
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaEtsPilotType : int
    {
        /// <summary>
        /// *ActiveSet
        /// </summary>
        ActiveSet = 0,
        /// <summary>
        /// *CandidateSet
        /// </summary>
        CandidateSet = 1,
        /// <summary>
        /// *NeighborSet
        /// </summary>
        NeighborSet = 2,
        /// <summary>
        /// *RemainingSet
        /// </summary>
        RemainingSet = 3,
        /// <summary>
        /// *Empty
        /// </summary>
        Empty = 4,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Pilot = CandidateSet,
        OTA_VIAETSPILOTIDENT_PN = NeighborSet,
        Active = ActiveSet,
        NeightborSet = NeighborSet,
    }
    #endregion

    #region ViaFastTTrack
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaFastTTrack : int
    {
        Normal = 0,
        Fast = 1,
    }
    #endregion

    #region ViaFmpMacAllocState
    /// <summary>
    /// ViaFmpMacAllocState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaFmpMacAllocState : int
    {
        /// <summary>
        /// *NOT_DET
        /// </summary>
        NOT_DET = 0,
        /// <summary>
        /// *UNCH_ALLOC
        /// </summary>
        UNCH_ALLOC = 1,
        /// <summary>
        /// *UNCH_DISABLE
        /// </summary>
        UNCH_DISABLE = 2,
        /// <summary>
        /// *CH_ALLOC
        /// </summary>
        CH_ALLOC = 3,
        /// <summary>
        /// *CH_DISABLE
        /// </summary>
        CH_DISABLE = 4,
    }
    #endregion

    #region ViaHybridMode
    /// <summary>
    /// ViaHybridMode
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaHybridModeT : long
    {
        /// <summary>
        /// *Non_Hybrid
        /// </summary>
        Non_Hybrid = 0,
        /// <summary>
        /// *Hybrid
        /// </summary>
        Hybrid = 1,
    }
    #endregion

    #region ViaMobileIDType
    /// <summary>
    /// ViaMobileIDType
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaMobileIDType : int
    {
        /// <summary>
        /// *ID_NOT_SET
        /// </summary>
        ID_NOT_SET = 0,
        /// <summary>
        /// *ESN
        /// </summary>
        ESN = 1,
        /// <summary>
        /// *MEID
        /// </summary>
        MEID = 2,
        /// <summary>
        /// *RUIM
        /// </summary>
        RUIM = 3,
        /// <summary>
        /// *SF_EUIMID
        /// </summary>
        SF_EUIMID = 4,
    }
    #endregion

    #region ViaParmAccessResultCode
    /// <summary>
    /// ViaParmAccessResultCode
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaParmAccessResultCode : int
    {
        /// <summary>
        /// *HL_PARM_OPERATION_SUCCESS
        /// </summary>
        HL_PARM_OPERATION_SUCCESS = 0,
        /// <summary>
        /// *HL_PARM_OPERATION_FAIL_READ_NOT_ALLOWED
        /// </summary>
        HL_PARM_OPERATION_FAIL_READ_NOT_ALLOWED = 1,
        /// <summary>
        /// *HL_PARM_OPERATION_FAIL_WRITE_NOT_ALLOWED
        /// </summary>
        HL_PARM_OPERATION_FAIL_WRITE_NOT_ALLOWED = 2,
        /// <summary>
        /// *HL_PARM_OPERATION_NOT_ALLOWED_IN_HL_STATE
        /// </summary>
        HL_PARM_OPERATION_NOT_ALLOWED_IN_HL_STATE = 3,
        /// <summary>
        /// *HL_PARM_OPERATION_FAIL_INVALID_PTR
        /// </summary>
        HL_PARM_OPERATION_FAIL_INVALID_PTR = 4,
        /// <summary>
        /// *HL_PARM_OPERATION_FAIL_INVALID_LENGTH
        /// </summary>
        HL_PARM_OPERATION_FAIL_INVALID_LENGTH = 5,
        /// <summary>
        /// *HL_PARM_OPERATION_GENERAL_FAILURE
        /// </summary>
        HL_PARM_OPERATION_GENERAL_FAILURE = 6,
        /// <summary>
        /// *HL_PARM_OPERATION_NO_CHANGE_IN_VALUE
        /// </summary>
        HL_PARM_OPERATION_NO_CHANGE_IN_VALUE = 7,
        /// <summary>
        /// *HL_PARM_OPERATION_FAIL_VALUE_OUT_OF_RANGE
        /// </summary>
        HL_PARM_OPERATION_FAIL_VALUE_OUT_OF_RANGE = 8,
        /// <summary>
        /// *HL_PARM_OPERATION_PARAMETER_NOT_SUPPORTED
        /// </summary>
        HL_PARM_OPERATION_PARAMETER_NOT_SUPPORTED = 9,
        /// <summary>
        /// *HL_PARM_OPERATION_INTERFACE_NOT_SUPPORTED
        /// </summary>
        HL_PARM_OPERATION_INTERFACE_NOT_SUPPORTED = 10,
        /// <summary>
        /// *HL_PARM_OPERATION_END_LIST
        /// </summary>
        HL_PARM_OPERATION_END_LIST = 11,
    }
    #endregion

    #region ViaParmOperationType
    /// <summary>
    /// ViaParmOperationType
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaParmOperationType : int
    {
        /// <summary>
        /// *ParmMinValue
        /// </summary>
        ParmMinValue = 0,
        /// <summary>
        /// *ParmMaxValue
        /// </summary>
        ParmMaxValue = 1,
        /// <summary>
        /// *ParmDefaultValue
        /// </summary>
        ParmDefaultValue = 2,
        /// <summary>
        /// *ParmCustomValue
        /// </summary>
        ParmCustomValue = 3,
    }
    #endregion

    #region ViaRFVersion
    /// <summary>
    /// ViaRFVersion
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaRFVersion : int
    {
        /// <summary>
        /// *GRF_6401
        /// </summary>
        GRF_6401 = 0,
        /// <summary>
        /// *GRF_6414_DataCard
        /// </summary>
        GRF_6414_DataCard = 1,
        /// <summary>
        /// *GRF_6414
        /// </summary>
        GRF_6414 = 2,
        /// <summary>
        /// *Dual_Maxim_DCR，Dual_Maxim_TV
        /// </summary>
        Dual_Maxim_DCR = 3,
        /// <summary>
        /// *GRF_6404
        /// </summary>
        GRF_6404 = 4,
        /// <summary>
        /// *Dolphin
        /// </summary>
        Dolphin = 5,
        /// <summary>
        /// *FCI_7760
        /// </summary>
        FCI_7760 = 6,
    }
    #endregion

    #region ViaSessionState
    /// <summary>
    /// ViaSessionState
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaSessionState : int
    {
        /// <summary>
        /// *SESSION_CLOSE
        /// </summary>
        SESSION_CLOSE = 0,
        /// <summary>
        /// *SESSION_AMPSETUP
        /// </summary>
        SESSION_AMPSETUP = 1,
        /// <summary>
        /// *SESSION_ATINIT_NEGO
        /// </summary>
        SESSION_ATINIT_NEGO = 2,
        /// <summary>
        /// *SESSION_ANINIT_NEGO
        /// </summary>
        SESSION_ANINIT_NEGO = 3,
        /// <summary>
        /// *SESSION_OPEN
        /// </summary>
        SESSION_OPEN = 4,
        /// <summary>
        /// *SESSION_CLOSING
        /// </summary>
        SESSION_CLOSING = 5,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        None = 6,
        SessionInitiator = 7,
        SessionNegotiation = 8,
        Active = 9,
        DormantOrActive = 10,
        ActiveOrIdle = 11,
    }
    #endregion

    #region ViaPrefModes
    /// <summary>
    /// ViaPrefModes
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaPrefModes : long
    {
        /// <summary>
        /// *EngPrefModeAnalog
        /// </summary>
        EngPrefModeAnalog = 0,
        /// <summary>
        /// *EngPrefModeCdma
        /// </summary>
        EngPrefModeCdma = 1,
        /// <summary>
        /// *EngPrefModeAnalogOnly
        /// </summary>
        EngPrefModeAnalogOnly = 2,
        /// <summary>
        /// *EngPrefModeCdmaOnly
        /// </summary>
        EngPrefModeCdmaOnly = 3,
        /// <summary>
        /// *Automatic
        /// </summary>
        Automatic = 4,
        /// <summary>
        /// *Emergency
        /// </summary>
        Emergency = 5,
        /// <summary>
        /// *HomeOnly
        /// </summary>
        HomeOnly = 6,
        /// <summary>
        /// *CdmaOnly
        /// </summary>
        CdmaOnly = 7,
        /// <summary>
        /// *HDROnly
        /// </summary>
        HDROnly = 8,
    }
    #endregion

    #region ViaRefClockFreq
    /// <summary>
    /// ViaRefClockFreq
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaRefClockFreq : int
    {
        /// <summary>
        /// *Freq_1920Mhz
        /// </summary>
        Freq_1920Mhz = 0,
        /// <summary>
        /// *Freq_3932Mhz
        /// </summary>
        Freq_3932Mhz = 1,
    }
    #endregion

    #region ViaSlottedModeFlag
    /// <summary>
    /// ViaSlottedModeFlag
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaSlottedModeFlag : int
    {
        /// <summary>
        /// *Off
        /// </summary>
        Off = 0,
        /// <summary>
        /// *On
        /// </summary>
        On = 1,
    }
    #endregion

    #region ViaStatusRspRFMode
    /// <summary>
    /// ViaStatusRspRFMode
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaStatusRspRFMode : int
    {
        /// <summary>
        /// *CDMA_PCS
        /// </summary>
        CDMA_PCS = 0,
        /// <summary>
        /// *CDMA_Cellular
        /// </summary>
        CDMA_Cellular = 1,
        /// <summary>
        /// *Analog
        /// </summary>
        Analog = 2,
        /// <summary>
        /// *Sleep_Mode
        /// </summary>
        Sleep_Mode = 3,
    }
    #endregion

    #region ViaSystem
    /// <summary>
    /// ViaSystem
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaSystem : int
    {
        /// <summary>
        /// *RTT
        /// </summary>
        RTT = 0,
        /// <summary>
        /// *EVDO
        /// </summary>
        EVDO = 1,
    }
    #endregion

    #region ViaTimerStatus
    /// <summary>
    /// ViaTimerStatus
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaTimerStatus : int
    {
        /// <summary>
        /// *NA
        /// </summary>
        NA = 0,
        /// <summary>
        /// *Active
        /// </summary>
        Active = 1,
        /// <summary>
        /// *Expired
        /// </summary>
        Expired = 2,
    }
    #endregion

    #region ViaValWmcNetworkTypes
    /// <summary>
    /// ViaValWmcNetworkTypes
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaValWmcNetworkTypes : int
    {
        /// <summary>
        /// *Home
        /// </summary>
        Home = 0,
        /// <summary>
        /// *Extended
        /// </summary>
        Extended = 1,
        /// <summary>
        /// *Roam
        /// </summary>
        Roam = 2,
    }
    #endregion

    #region ViaValWmcSvcTypes
    /// <summary>
    /// ViaValWmcSvcTypes
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ViaValWmcSvcTypes : int
    {
        /// <summary>
        /// *None
        /// </summary>
        None = 0,
        /// <summary>
        /// *Service_AMPS
        /// </summary>
        Service_AMPS = 1,
        /// <summary>
        /// *Service_IS95A
        /// </summary>
        Service_IS95A = 2,
        /// <summary>
        /// *Service_IS95B
        /// </summary>
        Service_IS95B = 3,
        /// <summary>
        /// *Service_GSM
        /// </summary>
        Service_GSM = 4,
        /// <summary>
        /// *Service_GPRS
        /// </summary>
        Service_GPRS = 5,
        /// <summary>
        /// *Service_1XRTT
        /// </summary>
        Service_1XRTT = 6,
        /// <summary>
        /// *Service_1XEVDO
        /// </summary>
        Service_1XEVDO = 7,
        /// <summary>
        /// *Service_UMTS
        /// </summary>
        Service_UMTS = 8,
        /// <summary>
        /// *Service_1XEVDOrA
        /// </summary>
        Service_1XEVDOrA = 9,
    }
    #endregion

    #region ViaCommonGenTypes

    #region CallProcessingEvent
    /// <summary>
    /// CallProcessingEvent
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CallProcessingEvent : int
    {
        /// <summary>
        /// *EV_DISCONNECT
        /// </summary>
        EV_DISCONNECT = 1,
        /// <summary>
        /// *EV_PAGE_RECEIVED
        /// </summary>
        EV_PAGE_RECEIVED = 2,
        /// <summary>
        /// *EV_STOPALERT
        /// </summary>
        EV_STOPALERT = 3,
        /// <summary>
        /// *EV_ABBR_ALERT
        /// </summary>
        EV_ABBR_ALERT = 4,
        /// <summary>
        /// *EV_NOSVC
        /// </summary>
        EV_NOSVC = 5,
        /// <summary>
        /// *EV_CDMA_INSVC
        /// </summary>
        EV_CDMA_INSVC = 6,
        /// <summary>
        /// *EV_CPENABLED
        /// </summary>
        EV_CPENABLED = 7,
        /// <summary>
        /// *EV_CPDISABLED
        /// </summary>
        EV_CPDISABLED = 8,
        /// <summary>
        /// *EV_PDOWNACK
        /// </summary>
        EV_PDOWNACK = 9,
        /// <summary>
        /// *EV_CONNANALOG
        /// </summary>
        EV_CONNANALOG = 10,
        /// <summary>
        /// *EV_CONNDIGITAL
        /// </summary>
        EV_CONNDIGITAL = 11,
        /// <summary>
        /// *EV_TC_ASSIGNED
        /// </summary>
        EV_TC_ASSIGNED = 12,
        /// <summary>
        /// *EV_ORIG_FAIL
        /// </summary>
        EV_ORIG_FAIL = 13,
        /// <summary>
        /// *EV_NDSS_ORIG_CANCEL
        /// </summary>
        EV_NDSS_ORIG_CANCEL = 14,
        /// <summary>
        /// *EV_INTERCEPT
        /// </summary>
        EV_INTERCEPT = 15,
        /// <summary>
        /// *EV_REORDER
        /// </summary>
        EV_REORDER = 16,
        /// <summary>
        /// *EV_CC_RELEASE
        /// </summary>
        EV_CC_RELEASE = 17,
        /// <summary>
        /// *EV_CC_RELEASE_SO_REJ
        /// </summary>
        EV_CC_RELEASE_SO_REJ = 18,
        /// <summary>
        /// *EV_DIALING_COMPLETE
        /// </summary>
        EV_DIALING_COMPLETE = 19,
        /// <summary>
        /// *EV_DIALING_CONTINUE
        /// </summary>
        EV_DIALING_CONTINUE = 20,
        /// <summary>
        /// *EV_MAINTENANCE
        /// </summary>
        EV_MAINTENANCE = 21,
        /// <summary>
        /// *EV_VP_ON
        /// </summary>
        EV_VP_ON = 22,
        /// <summary>
        /// *EV_VP_OFF
        /// </summary>
        EV_VP_OFF = 23,
        /// <summary>
        /// *EV_PSIST_FAIL
        /// </summary>
        EV_PSIST_FAIL = 24,
        /// <summary>
        /// *EV_TC_RELEASE_MS
        /// </summary>
        EV_TC_RELEASE_MS = 25,
        /// <summary>
        /// *EV_TC_RELEASE_PDOWN
        /// </summary>
        EV_TC_RELEASE_PDOWN = 26,
        /// <summary>
        /// *EV_TC_RELEASE_DISABLE
        /// </summary>
        EV_TC_RELEASE_DISABLE = 27,
        /// <summary>
        /// *EV_TC_RELEASE_BS
        /// </summary>
        EV_TC_RELEASE_BS = 28,
        /// <summary>
        /// *EV_TC_RELEASE_SO_REJECT
        /// </summary>
        EV_TC_RELEASE_SO_REJECT = 29,
        /// <summary>
        /// *EV_TC_RELEASE_TIMEOUT
        /// </summary>
        EV_TC_RELEASE_TIMEOUT = 30,
        /// <summary>
        /// *EV_TC_RELEASE_ACK_FAIL
        /// </summary>
        EV_TC_RELEASE_ACK_FAIL = 31,
        /// <summary>
        /// *EV_TC_RELEASE_FADE
        /// </summary>
        EV_TC_RELEASE_FADE = 32,
        /// <summary>
        /// *EV_TC_RELEASE_LOCK
        /// </summary>
        EV_TC_RELEASE_LOCK = 33,
        /// <summary>
        /// *EV_PAGE_FAIL
        /// </summary>
        EV_PAGE_FAIL = 34,
        /// <summary>
        /// *EV_RETRY_TIMER_ACTIVE
        /// </summary>
        EV_RETRY_TIMER_ACTIVE = 35,
        /// <summary>
        /// *EV_RETRY_TIMER_INACTIVE
        /// </summary>
        EV_RETRY_TIMER_INACTIVE = 36,
        /// <summary>
        /// *EV_AMPS_INSVC
        /// </summary>
        EV_AMPS_INSVC = 37,
        /// <summary>
        /// *EV_PACKET_ACTIVE
        /// </summary>
        EV_PACKET_ACTIVE = 38,
        /// <summary>
        /// *EV_PACKET_RELEASED
        /// </summary>
        EV_PACKET_RELEASED = 39,
        /// <summary>
        /// *EV_PACKET_DORMANT
        /// </summary>
        EV_PACKET_DORMANT = 40,
        /// <summary>
        /// *EV_ORIG_REJECTED
        /// </summary>
        EV_ORIG_REJECTED = 41,
        /// <summary>
        /// *EV_ANSWER_HOLDING_START
        /// </summary>
        EV_ANSWER_HOLDING_START = 42,
        /// <summary>
        /// *EV_ANSWER_HOLDING_END
        /// </summary>
        EV_ANSWER_HOLDING_END = 43,
        /// <summary>
        /// *EV_EARLY_RELEASE
        /// </summary>
        EV_EARLY_RELEASE = 44,
        /// <summary>
        /// *EV_ORIG_USER_CANCEL
        /// </summary>
        EV_ORIG_USER_CANCEL = 60,
        /// <summary>
        /// *EV_ORIG_ACCESS_FAIL
        /// </summary>
        EV_ORIG_ACCESS_FAIL = 61,
        /// <summary>
        /// *EV_ORIG_NO_SVC_FAIL
        /// </summary>
        EV_ORIG_NO_SVC_FAIL = 62,
        /// <summary>
        /// *EV_ORIG_RETRY_ORDER
        /// </summary>
        EV_ORIG_RETRY_ORDER = 63,
        /// <summary>
        /// *EV_SR_ENABLED
        /// </summary>
        EV_SR_ENABLED = 64,
        /// <summary>
        /// *EV_SR_DISABLED
        /// </summary>
        EV_SR_DISABLED = 65,
        /// <summary>
        /// *EV_ORIG_REQ_RECEIVED
        /// </summary>
        EV_ORIG_REQ_RECEIVED = 66,
        /// <summary>
        /// *EV_FLASHFAIL
        /// </summary>
        EV_FLASHFAIL = 80,
        /// <summary>
        /// *EV_ANALOG_PAGE_RECEIVED
        /// </summary>
        EV_ANALOG_PAGE_RECEIVED = 81,
        /// <summary>
        /// *EV_AMPS_IDLE
        /// </summary>
        EV_AMPS_IDLE = 82,
        /// <summary>
        /// *EV_ABBR_INTERCEPT
        /// </summary>
        EV_ABBR_INTERCEPT = 83,
        /// <summary>
        /// *EV_ABBR_REORDER
        /// </summary>
        EV_ABBR_REORDER = 84,
        /// <summary>
        /// *EV_CONN_COMPLETE
        /// </summary>
        EV_CONN_COMPLETE = 85,
        /// <summary>
        /// *EV_ENTER_OOSA
        /// </summary>
        EV_ENTER_OOSA = 86,
        /// <summary>
        /// *EV_FNM_RELEASE
        /// </summary>
        EV_FNM_RELEASE = 87,
        /// <summary>
        /// *EV_DBM_MSID_UPDATED
        /// </summary>
        EV_DBM_MSID_UPDATED = 88,
        /// <summary>
        /// *EV_BUSY_ORIG_FAIL
        /// </summary>
        EV_BUSY_ORIG_FAIL = 89,
        /// <summary>
        /// *EV_LOCKED_ORIG_FAIL
        /// </summary>
        EV_LOCKED_ORIG_FAIL = 90,
        /// <summary>
        /// *EV_ORIG_FAIL_SO_REDIRECT
        /// </summary>
        EV_ORIG_FAIL_SO_REDIRECT = 91,
        /// <summary>
        /// *EV_TC_RELEASE_MT_CALL
        /// </summary>
        EV_TC_RELEASE_MT_CALL = 92,
        // The names the VIA equipment monitor (130) follows the call by (guesses: the nearest events).
        TxReleaseOrderReceived = EV_TC_RELEASE_BS,
        RxPageResponse = EV_PAGE_RECEIVED,
        TxOrigination = EV_ORIG_REQ_RECEIVED,
        RxConnected = EV_CONNDIGITAL,
        RxConnectOrderReceived = EV_TC_ASSIGNED,
    }
    #endregion

    #region CtrlChannelMacId
    /// <summary>
    /// CtrlChannelMacId
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CtrlChannelMacId : int
    {
        /// <summary>
        /// *NA1
        /// </summary>
        NA1 = 0,
        /// <summary>
        /// *NA2
        /// </summary>
        NA2 = 1,
        /// <summary>
        /// *MacId76p8
        /// </summary>
        MacId76p8 = 2,
        /// <summary>
        /// *MacId38p4
        /// </summary>
        MacId38p4 = 3,
    }
    #endregion
    #endregion ViaCommonGenTypes

}
