namespace NORRIRAFlashPlayer.StreamingAPI
{
    /// <summary>
    /// Player states; the names are sent to the host as "playerstate^Name". Written from its users (it
    /// stood nowhere). Unknown is the default: no state reported yet.
    /// </summary>
    public enum VideoPlayerState
    {
        Unknown,
        Unstarted,
        Ended,
        Playing,
        Pause,
        Buffering,
        Cued
    }
}
