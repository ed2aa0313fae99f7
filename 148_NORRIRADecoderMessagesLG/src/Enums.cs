using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum HandoverResult
    {
        FAIL = 0,
        SUCCESS = 1,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum HandoverType : long
    {
        Lte = 0,
        OutboundIRat = 1,
        InboundIRat = 2,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum HarqState : long
    {
        Init = 0,
        InCr = 1,
        Ready = 2,
        WaitForMsg = 3,
        Connected = 4,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Sleep = 256,
        Tx = 257,
        Retx = 258,
        Ack = 259,
        Failure = 260,
        None = 261,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum IpAllocation
    {
        NAS_SIGNAL = 0,
        DHCP = 1,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1AckInfo
    {
        Nack = 0,
        Ack = 1,
        Dtx = 2,
        Drop = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1AckResult
    {
        Nack = 0,
        Ack = 1,
        Invalid = 255,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1CellSetType
    {
        Empty = 0,
        IntraSync = 1,
        IntraAsync = 2,
        IntraDetected = 3,
        InterSync = 4,
        InterAsync = 5,
        InterDetected = 6,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1ChannelInfo
    {
        PucchFormat1 = 0,
        PucchFormat1a = 1,
        PucchFormat1b = 2,
        PucchFormat2 = 3,
        PucchFormat2a = 4,
        PucchFormat2b = 5,
        Pusch = 6,
        Prach = 7,
        Srs = 8,
        Dtx = 9,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        RachSearchFailed = 256,
        RachAssociationCompleted = 257,
        RachPrambleTransTimerExpire = 258,
        RachRandomAccessResponseFailed = 259,
        RachContentResolutionFailed = 260,
        RachCompleted = 261,
        RlfT310TimerExpire = 262,
        RlfRandomAccessFailed = 263,
        RlfUlMaximumRetransmission = 264,
        RlfOthers = 265,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1ChannelState
    {
        Release = 0,
        Setup = 1,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Lost = 2,
        Okay = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1ChannelType
    {
        Srs = 0,
        Pucch = 1,
        Pusch = 2,
        Prach = 3,
        PucchSrs = 4,
        PuschSrs = 5,
        Invalid = 6,
        Invalid2 = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Pdcch = 256,
        Pdsch = 257,
        Psss = 258,
        Pbch = 259,
        Csrs = 260,
        Mbsfn = 261,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1CqiValidity
    {
        Drop = 0,
        Cqi2IsValid = 1,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Valid = 256,
        Unspecified = 257,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1MainState
    {
        Deactivated = 0,
        Idle = 1,
        Connected = 2,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Detached = 3,
        Searching = 4,
        InCall = 5,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1NewIndicator
    {
        Retransmission = 0,
        New = 1,
        Invalid = 65535,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        NewTransmission = 65536,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1Ri
    {
        Drop = 2,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Unknown = 256,
        Unspecified = 257,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1SrInfo
    {
        NoSr = 0,
        Sr = 1,
        Drop = 2,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        NotSet = 256,
        Positive = 257,
        Negative = 258,
        Unspecified = 259,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1SrsInfo
    {
        Tx = 1,
        Drop = 2,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        SrsIndicator = 256,
        RequestSrs = 257,
        Unspecified = 258,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1TransmissionScheme
    {
        SingAntP0 = 0,
        SingAntP5 = 1,
        TransDiv = 2,
        LargeCdd = 3,
        CloseSm = 4,
        MuMimo = 5,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        SingleAntenna = 256,
        DataDIversityOnly = 257,
        OpenLoopMultipleInutMultipleOutput = 258,
        OpenLoopMIMO = 259,
        CloseLoopMIMO = 260,
        Reserved = 261,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum L1UlChannelType
    {
        NoTx = 0,
        Rach = 1,
        Pusch = 2,
        Release = 3,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Null = 256,
        Pucch = 257,
        Both = 258,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum LogmaskSettingCategory : long
    {
        L1_0xB0XX = 0,
        PS_0xB4XX = 1,
        Debug_0xCEXX = 2,
        Debug_0xCFXX = 3,
        Common_0xB8XX = 4,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        CATEGORY_ALL = 5,
        LTE_MAC_CATEGORY = 6,
        LTE_RLC_CATEGORY = 7,
        LTE_PDCP_CATEGORY = 8,
        LTE_RRC_CATEGORY = 9,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum MacAckResult : long
    {
        Nack = 0,
        Ack = 1,
        Dtx = 2,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        PositiveAcknowledgement = 256,
        NegativeAcknowledgement = 257,
        AnyHarqProcessNotAvailable = 258,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum MacDlState
    {
        NOT_CONFIGURED = 0,
        CONFIGURED = 1,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum DorbeTraState
    {
        NOT_CONFIGURED = 0,
        CONFIGURED = 1,
        OUT_OF_SYNC = 2,
        IN_SYNC = 3,
        IN_CIR = 4,
        READY_TO_SCHED = 5,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ModulationType
    {
        Invalid0 = 0,
        Qpsk = 1,
        Qam16 = 2,
        Qam64 = 3,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        _16Qam = 256,
        _64Qam = 257,
        None = 258,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum NasSignalingFailureCause : long
    {
        
        Establish_Fail_caused_by_lower_layer_failure           = 30,
        Establish_Fail_caused_by_cell_reselection              = 31,
        Establish_rejected_by_network                          = 32,
        Release_with_cause_Other_by_network                    = 33,
        Release_with_cause_RRC_Connection_Failure_by_network   = 34,
        Release_with_cause_Load_Balancing_TAU_Required_by_network = 35,
        Release_with_cause_Redirection_by_network              = 36,
        Data_transmission_Failure_casued_by_RRC_mobility       = 37,
        Service_Loss                                           = 38,
        T3411_Attach_Attempt_Timer_Expiry                      = 39,
        T3402_Attach_Attempt_Long_Timer_Expiry                 = 40,
        T3410_Attach_Timer_Expiry                              = 41,
        T3411_TAU_Attempt_Timer_Expiry                         = 42,
        T3402_TAU_Attempt_Long_Timer_Expiry                    = 43,
        T3430_TAU_Timer_Expiry                                 = 44,
        T3421_Detach_Timer_Expiry                              = 45,
        T3417_Service_Request_timer_Expiry                     = 46,
        T3418_AUTH_MAC_failure_timer_Expiry                    = 47,
        T3420_AUTH_SYNC_failure_timerExpiry                    = 48,
        T3440_NAS_Signalling_connection_locally_releae_timer_Expiry    = 49,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum NeighborMeasurentType
    {
        IntraCell = 0,
        InterCell = 1,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Intra = 2,
        Inter = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum PLMNState
    {
        PLMN_NULL = 0,
        PLMN_IDLE = 1,
        PLMN_PLMN_SEARCH = 2,
        PLMN_ON_PLMN = 3,
        PLMN_WAIT_FOR_EMM_IDLE = 4,
        PLMN_NOT_ON_PLMN = 5,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum PdnType
    {
        IPv4 = 0,
        IPv6 = 1,
        IPv4IPv6 = 2,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum PreambleFormat
    {
        Format0 = 0,
        Format1 = 1,
        Format2 = 2,
        Format3 = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RadioProblemCause : long
    {
        
        MAC_RA_PROBLEM                               = 0,
        MAC_OUT_OF_SYNC                              = 1,
        RLC_MAX_RETX                                 = 2,
        INTEGRITY_FAILURE                            = 3,
        T300_Expire                                  = 4,
        T301_Expire                                  = 5,
        T304_Expire                                  = 6,
        T310_Expire                                  = 7,
        T311_Expire                                  = 8,
        SRB_BUFFER_FULL                              = 9,
        TA_Expire                                    = 10,
        SR_MAX_Transmission                          = 11,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum Result : long
    {
        Success = 0,
        Fail = 1,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RlcMode
    {
        TransparentMode = 1,
        UnacknowledgedMode = 2,
        AcknowledgedMode = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RlcState
    {
        Null = 0,
        DTR = 1,
        ResetPending = 2,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RntiType
    {
        CRnti = 0,
        RaRnti = 1,
        PRnti = 2,
        SiRnti = 3,
        Pucch = 4,
        Pusch = 5,
        SpsRnti = 6,
        TCrnti = 7,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        NotIncluded = 256,
        PCellCRnti = 257,
        SCellCRnti = 258,
        TemporaryCRnti = 259,
        SpsMemoryCRnti = 260,
        SpsCRnti = 261,
        NonPersistentScheduling = 262,
        Reserved = 263,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RntiType2
    {
        CRnti = 0,
        SpsRnti = 1,
        Invalid = 255,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        NotIncluded = 256,
        PCellCRnti = 257,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RrcBchProcedureIndication : long
    {
        
        NORMAL                                       = 0,
        MODIFICATION                                 = 1,
        HANDOVER                                     = 2,
        PLMN_LIST                                    = 3,
        CSG_LIST                                     = 4,
        CSG_SELECTION                                = 5,
        SPECIFIED_SIB                                = 6,
        ETWS_NOTIFICATION                            = 7,
        SONANR                                       = 8,
        LAST_PURPOSE                                 = 9,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RrcBchProcedureResult : long
    {
        SUCCESS = 0,
        PLMN_MISMATCH = 1,
        MIB_TIMEOUT = 2,
        SI_TIMEOUT = 3,
        BCH_RELEASE = 4,
        SI_REMAIN = 5,
        CELL_BARRED = 6,
        FORBIDDEN_TA = 7,
        PLMN_RESERVED = 8,
        CSG_MISMATCH = 9,
        LAST_RESULT = 10,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum RrcState : long
    {
        IDLE_MODE = 0,
        CONNECTED_MODE = 1,
        NO_SERVICE = 2,
        NON_LTE_RAN = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum UeMode : long
    {
        NormalMode = 0,
        TestMode = 1,
        // Names that 335's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Connected = 2,
        Idle = 3,
    }
    /// <summary>
    /// AUTO GENERATION
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum ValidFlag : long
    {
        Invalid = 0,
        Valid = 1,
    }
    
    
}
