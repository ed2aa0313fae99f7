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
        Done = Completed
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
        NoPerform = 4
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
        WaitSlaveStatus = 15
    }
}
