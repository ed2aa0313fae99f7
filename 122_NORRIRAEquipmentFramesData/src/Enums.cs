namespace NORRIRA.Equipment.Frames.Data
{
    using System;

    public enum MtsiStatus
    {
        UnknownStatus,
        RegistrationTimeout,
        SessionSetupTimeout,
        SessionCompletionRtpTimeout,
        SessionSetupIncoming,
        SessionSetupOutgoing,
        HangUpTimeout,
        // The states the VoIP data services (176) report (they stood nowhere): values of their own that follow on (guesses).
        Ringing,
        StartupSIPDial,
        StartupFailed,
        StartupRelease,
        SessionCompletedMos,
        ServerError,
        Failed,
        Dropped,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        SessionCompletionTimeout = 15,
        HangupTimeout = HangUpTimeout,
    }

    public enum NetworkConnectStatus
    {
        None,
        Failed,
        Connected,
        AlreadyConnected,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Failure = Failed,
        Success = Connected,
        Completed = Connected,
        Existing = AlreadyConnected,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Disconnected = 4,
    }

    public enum PingStatusType
    {
        None,
        Success,
        Timeout
    }

    public enum StreamingStateType
    {
        None,
        Connecting,
        Negotiating,
        Opening,
        Stopped,
        Paused,
        Prebuffering,
        Reproducing,
        Rebuffering,
        Done,
        Error,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        ReproductionStarted = Reproducing,
        StreamingPreBuffering = Prebuffering,
        Building = Connecting,
        PlayingRunning = Reproducing,
        Unknown = None,
        Called = 11,
        Dialing = 12,
        SerpSaid = 13,
        SerpAnswered = 14,
        Connected = 15,
        FirstPacket = 16,
        ServiceRejected = 17,
        Disconnected = 18,
        PlayingBackSelected = 19,
    }

    [Flags]
    public enum VoipPesqLinkTypes
    {
        Downlink,
        Uplink,
        HDDownlink,
        HDUplink
    }

    [Flags]
    public enum VoipPesqMosAlgorithmTypes
    {
        Pace99,
        P8621,
        Pace01,
        P862,
        Pace,
        Niqa,
        MosOther = 8
    }

    public enum VoipPesqResultCodeType
    {
        Ok,
        Silence,
        SynchEstimation,
        Timeout,
        TA,
        ResourceError,
        GeneralError
    }

    public enum VoipStateType
    {
        None,
        Idle,
        Started,
        StartError,
        Stopped,
        Registered,
        Unregistered,
        Incoming,
        Connected,
        Disconnected,
        SamplePlaybackStarted,
        SipError,
        ChannelFaultedError,
        LicenseCheckFailedError
    }
}
