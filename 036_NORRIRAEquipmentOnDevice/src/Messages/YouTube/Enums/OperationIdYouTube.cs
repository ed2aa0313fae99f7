namespace NORRIRA.Equipment.OnDevice.Messages.YouTube.Enums
{
    /// <summary>
    /// YouTubePack operation identifier.
    /// </summary>
    public enum OperationIdYouTube
    {
        /// <summary>
        /// Query supported operations
        /// </summary>
        QuerySupportedOperations = 0,

        /// <summary>
        /// Reset service
        /// </summary>
        ServiceReset = 1,

        /// <summary>
        /// Start YouTube streaming
        /// </summary>
        YouTubeStart = 0x10,

        /// <summary>
        /// Stop YouTube streaming
        /// </summary>
        YouTubeStop = 0x11
    }
}
