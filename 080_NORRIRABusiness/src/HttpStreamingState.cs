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
        Done = 10
    }
}
