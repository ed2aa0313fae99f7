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
        Completed
    }

    public enum SocialNetworkWeiboResult
    {
        None,
        Failed,
        Successful,
        Timeout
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
        DownloadNewStatus
    }
}
