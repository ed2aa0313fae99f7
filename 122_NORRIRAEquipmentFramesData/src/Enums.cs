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
        Dropped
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
        Existing = AlreadyConnected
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
        Error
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
