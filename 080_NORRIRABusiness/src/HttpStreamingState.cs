/*
 * States of an HTTP video streaming session; the first eleven run from None (0) to Done (10), and
 * every later name either shares one of those numbers or takes its own, from 11 to 33.
 */
namespace NORRIRA.Business
{
    public enum HttpStreamingState
    {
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
        /// <summary>
        /// Rebuffering, Playing and the other aliases share numbers with earlier members, so
        /// ToString or Enum.GetName on such a value may return either name.
        /// </summary>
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
        StreamingOk = 23,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        StreamingVideoReq = VideoRequest,
        VideoEnd = VideoTransferEnd,
        ReproductionStarted = VideoPlayStart,
        StreamingReq = PlayerRequest,
        Tr069ConnectionOk = 24,
        MediaTransferStarted = VideoTransferStart,
        /// <summary>
        /// Undefined equals None (0), the default value of the type.
        /// </summary>
        Undefined = None,
        VideoPlay = VideoPlayStart,
        PlaybackPausedIdle = 25,
        IPAccess = 26,
        Transferring = 27,
        TransferringDone = 28,
        TransferringOngoing = 29,
        ContentEncoding = 30,
        StreamingVideo = 31,
        StreamingVideoPlayStartFailed = 32,
        HttpSocketEventConnect = 33,
    }
}
