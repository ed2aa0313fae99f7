namespace NORRIRA.Equipment.Frames.Data.Enum
{
    using System;

    public enum SocialNetworkAuthenticationType
    {
        LogOn,
        LogOff
    }

    public enum SocialNetworkProgressState
    {
        Started,
        Completed,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Preparing = Started,
        Done = Completed,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        ApplicationClosed = 2,
        Stop = 3,
    }

    public enum SocialNetworkWeiboResult
    {
        None,
        Failed,
        Successful,
        Timeout,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Unknown = None,
        Success = Successful,
        TimedOut = Timeout,
        NoPerform = 4,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Failure = Failed,
        TimeoutFailure = Timeout,
    }

    public enum SocialNetworkWeiboState
    {
        Started,
        Ended,
        PostStatus,
        ShareStatus,
        PostComment,
        NewStatusReceived,
        NewCommentReceived,
        DownloadNewStatus,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        CycleStart = 8,
        CycleEnd = 9,
        PostMasterStatus = 10,
        PostSlaveStatus = 11,
        SlaveComment = 12,
        SlaveDownloadSuccess = 13,
        WaitMasterStatusResponse = 14,
        WaitSlaveStatus = 15,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Submitted = 16,
        SpeedTestRunning = 17,
        Start = Started,
        SpeedTestCompleted = 18,
        TransferDataDone = 19,
    }
}
