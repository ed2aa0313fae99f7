#region Using Directives

using System;
using System.CodeDom.Compiler;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Packet types for QCHAT log items
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommPacketType
    {
        /// <summary>
        /// SU Traffic Channel packet
        /// </summary>
        SUTrafficChannelPkt = 0x00,

        /// <summary>
        /// MU Traffic Channel packet 
        /// </summary>
        MUTrafficChannelDecodeAtMACIndexMUPPreambleBase = 0x08,

        /// <summary>
        /// MU Traffic Channel packet 
        /// </summary>
        MUTrafficChannelDecodeAtMACIndexMUPPreambleBasePlusOne = 0x09,

        /// <summary>
        /// MU Traffic Channel packet 
        /// </summary>
        MUTrafficChannelDecodeAtMACIndexMUPPreambleBasePlusTwo = 0x0A,

        /// <summary>
        /// MU Traffic Channel packet 
        /// </summary>
        MUTrafficChannelDecodeAtMACIndexMUPPreambleBasePlusThree = 0x0B,

        /// <summary>
        /// MU Traffic Channel packet 
        /// </summary>
        MUTrafficChannelDecodeAtMACIndexMUPPreambleBasePlusFour = 0x0C,

        /// <summary>
        /// Release 0 Std Control Channel packet 
        /// </summary>
        Release0StdCtrlChannelPkt = 0x10,

        /// <summary>
        /// Release A Short Control Channel packet 
        /// </summary>
        ReleaseAShortCtrlChannelPkt = 0x11,

        /// <summary>
        /// Release A Short Control packet, Short Packets with MAC Index 
        /// </summary>
        ReleaseAShortCtrlChannelPktShortPktMACIndex = 0x12,

        /// <summary>
        /// Broadcast packet
        /// </summary>
        Broadcast = 0x18,

        /// <summary>
        /// Enhanced Broadcast packet
        /// </summary>
        EnhancedBroadcast = 0x19,

        /// <summary>
        /// Platinum Broadcast packet
        /// </summary>
        PlatinumBroadcast = 0x1A,
    }
    /// <summary>
    /// The Qualcomm defined Log codes
    /// </summary>
    public enum QualcommLogCode
    {
        None = 0x0000,
        QuavilorImsStackInterfaceMessage = 0x1001,
        
        /// <summary>
        /// CDMA Access Channel
        /// </summary>
        CdmaAccessChannel = 0x1004,

        /// <summary>
        /// CDMA Reverse Link Channel Traffic
        /// </summary>
        CdmaReverseLinkChannelTraffic = 0x1005,

        /// <summary>
        /// CDMA Synch Channel
        /// </summary>
        CdmaSynchChannel = 0x1006,

        /// <summary>
        /// CDMA Paging Channel
        /// </summary>
        CdmaPagingChannel = 0x1007,

        /// <summary>
        /// CDMA Forward Link Channel Traffic
        /// </summary>
        CdmaForwardLinkChannelTraffic = 0x1008,

        /// <summary>
        /// EV-DO Signaling Access Channel
        /// </summary>
        Evdo1xSignalingAccessChannel = 0x1076,

        /// <summary>
        /// EV-DO Signaling Reverse Traffic Channel
        /// </summary>
        Evdo1xSignalingReverseTrafficChannel = 0x1077,

        /// <summary>
        /// EV-DO Signaling Control Channel Broadcast
        /// </summary>
        Evdo1xSignalingControlChannelBroadcast = 0x107C,

        /// <summary>
        /// EV-DO Signaling Forward Traffic Chanel
        /// </summary>
        Evdo1xSignalingForwardTrafficChannel = 0x1079,

        /// <summary>
        /// CDMA Forward Dedicated Control Channel
        /// </summary>
        CdmaForwardDedicatedControlChannel = 0x1090,

        /// <summary>
        /// CDMA Reverse Dedicated Control Channel
        /// </summary>
        CdmaReverseDedicatedControlChannel = 0x1091,

        /// <summary>
        /// Brew Videoapp (QSP project) Bucket 3
        /// </summary>
        BrewBucket3QSP = 0x10F5,

        /// <summary>
        /// Brew Videoapp (QDJ project) Bucket 4
        /// </summary>
        BrewBucket4Client = 0x10F6,

        /// <summary>
        /// Brew Videoapp (QRT_QCHAT project) Bucket 6
        /// </summary>
        BrewBucket6RTP = 0x10F8,

        /// <summary>
        /// Brew Videoapp (QCI_POC project) Bucket 7 
        /// </summary>
        BrewBucket7Client = 0x10F9,

        /// <summary>
        /// Brew Videoapp (QSP project) Bucket 8
        /// </summary>
        BrewBucket8QSP = 0x10FA,

        /// <summary>
        /// Brew Videoapp (QSI project) Bucket 14
        /// </summary>
        BrewBucket14SIP = 0x1100,

        /// <summary>
        /// Dynamic Programming Language Log Messages
        /// </summary>
        DplLogMessages = 0x11EB,

        /// <summary>
        /// CDMA MDM Diagnostics Package
        /// </summary>
        CdmaMdmDiagnosticsPackage = 0x1FFA,
    }
    /// <summary>
    /// DRC Rate as defined by the Qualcomm 2000 specification
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommEvDoDRCRate
    {
        DRC_0          = 0,
        DRC_38400      = 1,
        DRC_76800      = 2,
        DRC_153600     = 3,
        DRC_307200_S   = 4,
        DRC_307200_L   = 5,
        DRC_614400_S   = 6,
        DRC_614400_L   = 7,
        DRC_921600     = 8,
        DRC_1228800_S  = 9,
        DRC_1228800_L  = 10,
        DRC_1843200    = 11,
        DRC_2457600    = 12,
        DRC_1536000    = 13,
        DRC_3072000    = 14,
        DRC_Off        = 15,
    }
    /// <summary>
    /// EVDO REV A GALSAREN Searcher State
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommEvDoMCSearcherState
    {
        Start = 0,
        Acquisition = 1,
        Sync = 2,
        Idle = 3,
        Connected = 4
    }
    /// <summary>
    /// EVDO forward link physical layer revision
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommPhysicalRevision_FL
    {
        Rev0 = 0,
        RevAorB = 1
    }
    /// <summary>
    /// EVDO reverse link physical layer revision
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommPhysicalRevision_RL
    {
        Rev0 = 0,
        RevA = 1,
        RevB = 2
    }
    /// <summary>
    /// One or the other locations with regards to the subframe
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RaLocation
    {
        FirstHalfFrame,
        SecondHalfFrame
    }
    /// <summary>
    /// RNTI types
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RaRntiType
    {
        CRnti = 0,
        SpsRnti = 1,
        PRnti = 2,
        RaRnti = 3,
        TempCRnti = 4,
        SiRnti = 5,
        TpcPuschRnti = 6,
        TpcPuccRnti = 7,
        MbmsRnti = 8
    }
    /// <summary>
    /// RACH procedure mode
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RachProcedureMode
    {
        InitialAccess = 0,
        ConnectedModeRachProcedure = 1
    }
    /// <summary>
    /// RACH procedure type
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RachProcedureType
    {
        ContentionFree = 0,
        ContentionBased = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        RACH_PROCEDURE_CONTENTION_FREE = 2,
    }
    /// <summary>
    /// RACH result, version 1
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RachResultV1
    {
        Success = 0,
        FailureAtMSG2 = 1,
        FailureAtMSG4 = 2,
        Aborted = 3,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        RachSuccessTimingUnavailable = 4,
    }
    /// <summary>
    /// RACH result, version 2
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RachResultV2
    {
        Success = 0,
        FailureAtMSG2 = 1,
        FailureAtMSG4TimerExpired = 2,
        FailureAtMSG4ResolutionNotPassed = 3,
        Aborted = 4
    }
    /// <summary>
    /// Rank index
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RankIndex
    {
        Rank1 = 0,
        Rank2 = 1
    }
    /// <summary>
    /// The redundancy direction
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RedundancyDirection
    {
        Rx,
        Tx
    }
    /// <summary>
    /// Registration failure reasons
    /// </summary>
    public enum RegFailureReason
    {
        /// <summary>
        /// Invalid reason
        /// </summary>
        QciRegFailureInvalid = 0,

        /// <summary>
        /// No response from server
        /// </summary>
        QciRegFailureNorespFromServer,

        /// <summary>
        /// Serving system unavailable
        /// </summary>
        QciRegFailureServsysUnavailable,

        /// <summary>
        /// Service unavailable
        /// </summary>
        QciRegFailureServiceUnavailable,

        /// <summary>
        /// Not defined
        /// </summary>
        QciRegFailureNotDefined
    }
    /// <summary>
    /// Registration reasons
    /// </summary>
    public enum RegReason
    {
        /// <summary>
        /// Invalid RegFailure
        /// </summary>
        RegFailureInvalid = 0,

        /// <summary>
        /// No response from Server
        /// </summary>
        RegFailureNoResponseFromServer,

        /// <summary>
        /// Serving system unavailable
        /// </summary>
        RegFailureServingSystemUnavailable,

        /// <summary>
        /// Data network unavailable
        /// </summary>
        RegFailureDataNetworkUnavailable,

        /// <summary>
        /// RLS Error
        /// </summary>
        RegFailureRlsError,

        /// <summary>
        /// Service Unavailable
        /// </summary>
        RegFailureServiceUnavailable,

        /// <summary>
        /// Dns Failure
        /// </summary>
        RegFailureDnsFailure,

        /// <summary>
        /// DUP Auth Failure
        /// </summary>
        RegFailureAuthFailure,

        /// <summary>
        /// Internal Error
        /// </summary>
        RegFailureInternalError
    }
    /// <summary>
    /// Registration states
    /// </summary>
    public enum RegState
    {
        /// <summary>
        /// QraStateInvalid
        /// </summary>
        QraStateInvalid = 0,

        /// <summary>
        /// QraStateDereg
        /// </summary>
        QraStateDereg,

        /// <summary>
        /// QraStateRegging
        /// </summary>
        QraStateRegging,

        /// <summary>
        /// QraStateRegistered
        /// </summary>
        QraStateRegistered,

        /// <summary>
        /// QraStateDeregging
        /// </summary>
        QraStateDeregging,

        /// <summary>
        /// QraStateRefreshing
        /// </summary>
        QraStateRefreshing
    }
    /// <summary>
    /// Possible QOS reasons
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QosReason
    {
        /// <summary>
        /// Unicast request
        /// </summary>
        UnicastQoS,

        /// <summary>
        /// Multicast request
        /// </summary>
        MultiCastQoS,

        /// <summary>
        /// Clear Qos
        /// </summary>
        QosClear
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QdjEnqueueResult
    {
        Enqueued,
        DelayedUnderflowEnqueued,
        DelayedUnderflowNotEnqueued,
        ErasedUnderflow,
        StaleNotEnqueued
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommLteRrcState
    {
        Inactive = 0,
        IdleNotCamped = 1,
        IdleCamped = 2,
        Connecting = 3,
        Connected = 4,
        Suspended = 5,
        IRATToLTEStarted = 6,
        Closing = 7
    }
    /// <summary>
    /// LTE measurement channel bandwidth type
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum Qualcomm3BitLteMeasurementBandWidth
    {
        BandWidth1p44Mhz,
        BandWidth3Mhz,
        BandWidth5Mhz,
        BandWidth10Mhz,
        BandWidth15Mhz,
        BandWidth20Mhz,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        BandWidth1400KHz = 6,
        BandWidth3000KHz = 7,
        BandWidth5000KHz = 8,
        BandWidth10000KHz = 9,
        BandWidth15000KHz = 10,
        BandWidth20000KHz = 11,
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCRCStatus
    {
        CRCFailed = 0,
        CRCPassed = 1,
        CRCFalsePass = 2
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCRCIs24Bit
    {
        CRCLengthIs16Bit = 0 ,
        CRCLengthIs24Bit = 1 
    }
    [Serializable]
    public enum QChatQSPSubType
    {
        InfoServiceAvailable              = 0,
        InfoServiceUnavailable            = 1,
        CallRequest                       = 8,
        CallAlert                         = 9,
        CallAddRecipient                  = 0x0C,
        AnnounceInvite                    = 0x10,
        AnnounceAlert                     = 0x11,
        StatusSuccess                     = 0x18,
        StatusFailure                     = 0x19,
        AckReject                         = 0x20, //'bin '00100000
        AckAccept                         = 0x21, //'bin '00100001
        ContactMcuInfo                    = 0x28,
        ContactAckReject                  = 0x30,
        ContactAckAccept                  = 0x31,
        ListMembers                       = 0x38,
        ListAckMembers                    = 0x41,
        EndUserExit                       = 0x48, //' bin '1001000,
        EndSystemTerminate                = 0x49, //' bin '1001001,
        EndAckClientReject                = 0x50, //'bin '01010000
        EndAckClientAccept                = 0x51, //'bin '01010001
        EndAckServerReject                = 0x52, //'bin '01010010
        EndAckServerAccept                = 0x53, //'bin '01010011
        PtaTalkerIdentity                 = 0x80, //'bin '10000000
        PtaGroupStatus                    = 0x81, //'bin '10000001
        PttRequest                        = 0x88, //'bin '10001000
        PttRelease                        = 0x89, //'bin '10001001
        PtxReject                         = 0x90, //'bin '10010000
        PtxGrant                          = 0x91, //'bin '10010001
        PtxConfirm                        = 0x92, //'bin '10010010
        IahReject                         = 0x98, //'bin '10011000
        IahPingReply                      = 0x99, //'bin '10011001
        AytPing                           = 0xA0, //'bin '10100000
        AskNumOfParticipants              = 0xA9, //'bin '10101001
        FyiNumOfParticipants              = 0xB2, //'bin '10110010
        AtxAccept                         = 0xB9, //'bin '10111001
        AtnRevoke                         = 0xC0, //'bin '11000000
        // The Qualcomm driver's (029) PTT executers' names (guesses): the floor, call and status messages above under
        // their names, else values of their own (the idle floor, the listening and talker data states).
        RequestFloor                      = PttRequest,
        ReleaseFloor                      = PttRelease,
        GrantFloor                        = PtxGrant,
        DenyFloor                         = PtxReject,
        PTT_CALL_REQ                      = CallRequest,
        PTT_CALL_STATUS_SUCCESS           = StatusSuccess,
        PTT_CALL_STATUS_FAILURE           = StatusFailure,
        CallStatusSuccess                 = StatusSuccess,
        CallStatusFailure                 = StatusFailure,
        PTT_CALL_END                      = EndUserExit,
        PTT_CALL_END_OTHER                = EndSystemTerminate,
        StatusACK                         = AckAccept,
        ParticipantListAdded              = ListAckMembers,
        Idle                              = 0xF0,
        ListenForTalkburst                = 0xF1,
        TalkerTempData                    = 0xF2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        ServicePrivateCallAlert = 243,
        ServiceGroupCallAlert = 244,
        ServiceAnnounce = 245,
        ServiceAnnounceAlert = 246,
        ServicePrivateCallGranted = 247,
        ServiceGroupCallGranted = 248,
        ServicePrivateCallRejected = 249,
        ServiceGroupCallRejected = 250,
        ChatOrigChanPriIndication = 251,
    }
    public enum QChatRtpPayloadType
    {
        None = 0x00,
        Evrc = 0x64,
        EvrcB = 0x65,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        AndroidSmvMedia = 102,
        AndroidEvrcMedia = 103,
    }
}
