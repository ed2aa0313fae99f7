// Written: the value enums that the event elements of this part (and the refinement parts above it) use and
// that stood nowhere. Members are those the code names; numbers are guesses (declaration order) unless a note says
// where they come from.
namespace NORRIRA.InformationElement
{
    /// <summary>What was received first in a data session (the trigger of a setup or transfer time).</summary>
    public enum ReceivedTrigger
    {
        None,
        FirstPacket,
        FirstHttpGet,
        FirstPacketAndFirstHttpGet,
        FirstHttpPost,
        FirstPacketAndFirstAck,
        FirstPacketAndFirstHttpPost,
        FirstAck,
        DataServicePacketArrived,
        FirstPacketArrived,
        FirstPacketArrivedMethodA,
        FtpError,
        NetworkConnectionClosed,
        NetworkConnectionLost,
        NetworkTransactionFailed,
        NetworkTransactionTimedOut,
        PsSwitchedDetach,
        ServiceFailure,
    }

    /// <summary>What was not received in a data session (the cause of an access failure or cutoff).</summary>
    public enum NotReceivedTrigger
    {
        None,
        FirstAck,
        FirstHttpGet,
        FirstPacket,
        FirstHttpPost,
        FirstPacketAndFirstAck,
        FirstPacketAndFirstHttpGet,
        FirstPacketAndFirstHttpPost,
        BadHttpPayload,
        Cet1Stop,
        Default,
        ErrorMessageOrTimeOutOrFailByServer,
        FirstAckIEReceived,
        FirstAckInTransferSession,
        FirstAckRetransmissionTimer,
        FirstByte,
        FirstHttpGetError,
        FirstHttpGetNotReceived,
        FirstPacketButReceivedFirstAck,
        FirstPacketNotReceived,
        FirstPacketTimer,
        FirstSyn,
        FtpUploadFirstPacket,
        FtpUploadFirstPacketAndL4FirstAck,
        HandshakeMessageNotReceived,
        HttpGet,
        HttpGetFirstPacketError,
        HttpGetMissing,
        HttpPostServiceStop,
        L4FirstAck,
        LastRelevantConditionMessageOrInformationElement,
        NoFcsaAndFpAfterFsa,
        NoFpAfterFsa,
        NonSpecificFailure,
        NotReceived,
        PsSwitchedDetach,
        ServerUnreachable,
        ServiceAccessFailure,
        ServiceCompletionEvent,
        ServiceIsNotAccessible,
        TimeLimitExecuterStop,
        TransfermetricsData,
        UnexpectedHttpError,
        UploadConnectionError,
        UploadSpeedNotZero,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        FtpDownloadFirstPacket,
    }

    /// <summary>The data service of a session (this part's and 243's members).</summary>
    public enum DataServiceType
    {
        None,
        HttpGet,
        HttpPost,
        WapCL,
        WapCO,
        WapHttp,
        EmailSend,
        EmailReceive,
        FtpDownloadControl,
        FtpDownloadData,
        FtpUploadControl,
        FtpUploadData,
        Cs,
        FTP,
        FileTransferProtocolDownload,
        FileTransferProtocolUpload,
        FtpDownload,
        FtpUpload,
        HTTP,
        HTTPS,
        Http,
        HttpGetPost,
        HttpPostDownLink,
        HttpTransfer,
        ICMP,
        Invalid,
        MMS,
        PPP,
        Ps,
        StreamingOrFtpDownload,
        TCP,
        UDP,
        Unknown,
        Upload,
        WAPBrowseCO,
        WAP_HTTP,
        WapConnection,
        WapConnectionLess,
        WapSecured,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        Get = HttpGet,
        Post = HttpPost,
        HttpDownload = HttpGet,
        HttpUpload = HttpPost,
        Ftp = FTP,
        FtpFastDownload = FtpDownload,
        DataSubmission = WapSecured + 1,
    }

    /// <summary>Why an AQM session lost its synchronisation.</summary>
    public enum AqmSynchFailureValue
    {
        None,
        L1SynchFailed,
        L2SynchFailed,
        L3SynchFailed,
        StoppingSession,
    }

    /// <summary>The kind of neighbour an EPS ANR report names.</summary>
    public enum EpsAnrNeighborReportedValue
    {
        Intrafrequency,
        Interfrequency,
        Interrat,
        INTRA_FREQUENCY = Intrafrequency,
        INTER_FREQUENCY = Interfrequency,
        INTER_RAT = Interrat,
    }

    /// <summary>EPS NAS signalling failure causes (order of the part's text table).</summary>
    public enum EpsNasSignalingFailureValue
    {
        EstablishFailCausedByLowerLayerFailure,
        EstablishFailCausedByCellReselection,
        EstablishRejectedByNetwork,
        T3410AttachTimerExpiry,
        ReleaseWithCauseRrcConnectionFailureByNetwork,
        ReleaseWithCauseLoadBalancingTauRequiredByNetwork,
        ReleaseWithCauseRedirectionByNetwork,
        ReleaseWithCauseOtherByNetwork,
        ServiceLoss,
        T3411AttachAttemptTimerExpiry,
        T3402AttachAttemptLongTimerExpiry,
        T3411TauAttemptTimerExpiry,
        DataTransmissionFailureCausedByRrcMobility,
        T3402TauAttemptLongTimerExpiry,
        T3430TauTimerExpiry,
        T3421DetachTimerExpiry,
        T3417ServiceRequestTimerExpiry,
        T3418AuthMacFailureTimerExpiry,
        T3420AuthSyncFailureTimerExpiry,
        T3440NasSignallingConnectionLocallyReleaseTimerExpiry,
    }

    /// <summary>EPS radio problem causes (order of the part's text table).</summary>
    public enum EpsRadioProblemCauseValue
    {
        IntegrityFailure,
        SrMaxTransmission,
        RlcMaxRetx,
        MacRaProblem,
        MacOutOfSync,
        T300Expire,
        T301Expire,
        T304Expire,
        T310Expire,
        T311Expire,
        SrbBufferFull,
        TaExpire,
    }

    /// <summary>LTE RRC establishment cause (3GPP TS 36.331 order; Invalid outside it).</summary>
    public enum EutranRrcEstablishmentCauseValue
    {
        Emergency = 0,
        HighPriorityAccess = 1,
        MTAccess = 2,
        MoSignalling = 3,
        MoData = 4,
        DelayTolerantAccess = 5,
        Spare2 = 6,
        Spare1 = 7,
        Spare0 = 8,
        Invalid = 255,
        MobileTerminatingAccess = MTAccess,
        MobileOriginatingSignaling = MoSignalling,
        MobileOriginatingData = MoData,
    }

    /// <summary>UMTS RRC establishment cause (3GPP TS 25.331 order).</summary>
    public enum RrcEstablishmentCauseValue
    {
        originatingConversationalCall,
        originatingStreamingCall,
        originatingInteractiveCall,
        originatingBackgroundCall,
        originatingSubscribedTrafficCall,
        terminatingConversationalCall,
        terminatingStreamingCall,
        terminatingInteractiveCall,
        terminatingBackgroundCall,
        emergencyCall,
        interRAT_CellReselection,
        interRAT_CellChangeOrder,
        registration,
        detach,
        originatingHighPrioritySignalling,
        originatingLowPrioritySignalling,
        callRe_establishment,
        terminatingHighPrioritySignalling,
        terminatingLowPrioritySignalling,
        terminatingCauseUnknown,
        mbms_Reception,
        mbms_PTP_RB_Request,
        delayTolerantAccess,
        Spare9,
        Spare8,
        Spare7,
        Spare6,
        Spare5,
        Spare4,
        Spare3,
        Spare2,
        Spare1,
    }

    /// <summary>Why a measurement had too few samples.</summary>
    public enum InsufficientMeasurementSamplingRootCause
    {
        None,
        SmallFile,
        ServiceCompletedBeforeConfiguredTime,
        ShortTransferTime,
        MeasurementTimeTooSmall,
        ServerResponseImpactDuration,
        Other,
        Causes_Transportation_1,
    }

    /// <summary>The state of a streaming session.</summary>
    public enum StreamingStateValue
    {
        None,
        Opening,
        Connecting,
        Negotiating,
        Prebuffering,
        Reproducing,
        Rebuffering,
        Paused,
        Stopped,
        Done,
        Error,
        VideoRequest,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Suspended = 12,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Unknown = None,
        DataTransfer = 13,
        Called = 14,
        Dialing = 15,
        SerpSaid = 16,
        SerpAnswered = 17,
        Connected = 18,
        FirstPacket = 19,
        ServiceRejected = 20,
        Disconnected = 21,
        PlayingBackSelected = 22,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        PreBuffering = Prebuffering,
        Reproduction = Reproducing,
    }

    /// <summary>The FTP server command of a session.</summary>
    public enum FtpServiceCommandValue
    {
        None,
        Retr,
        Stor,
        FtpDownloadStart,
        FtpUploadStart,
    }

    /// <summary>How many elements an accessor allows (used as its key).</summary>
    public enum ElementsAllowed
    {
        // Guess: the key the part's other "all elements" accessors give (int.MaxValue).
        Infinite = int.MaxValue,
    }
}
