namespace NORRIRAFlashPlayer.StreamingAPI
{
    /// <summary>
    /// Playback qualities of the player. Written from its users (it stood nowhere). Unknown is the
    /// default: no preset.
    /// </summary>
    public enum VideoPlayBackQuality
    {
        Unknown,
        Small,
        Medium,
        Large,
        Hd720,
        Hd1080,
        Highres
    }
}
