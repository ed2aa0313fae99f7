namespace NORRIRA.Business
{
    public enum HttpStreamingState
    {
        /// <summary>
        /// Values follow a session from request through transfer and playback to Done.
        /// </summary>
        None = 0,
        PlayerRequest = 1,
        PlayerTransferStart = 2,
        PlayerTransferEnd = 3,
        VideoRequest = 4,
        VideoTransferStart = 5,
        VideoTransferEnd = 6,
        VideoPlayStart = 7,
        VideoRebuffering = 8,
        VideoRebufferingStop = 9,
        Done = 10,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        DONE = Done,
        Rebuffering = VideoRebuffering,
        Playing = VideoPlayStart,
        DOWNLOADING = 11,
        INITIAL_BUFFERING = 12,
        InterruptionEnded = 13,
        InterruptionOccurred = 14,
        Ongoing = 15,
        PlaybackCompleted = 16,
        PlaylistLoadRequestStarted = 17,
        ReadyManualStopped = 18,
        RebufferingManualStopped = 19,
        RebufferingSucceed = 20,
        Starting = 21,
        Stopped = 22,
        StreamingOk = 23
    }
}
