namespace NORRIRA.Business
{
    /// <summary>
    /// Implicit values: Audio is 0 and so the default; Video is 1.
    /// </summary>
    public enum MediaType
    {
        /// <summary>
        /// Voice
        /// </summary>
        Audio,
        /// <summary>
        /// Picture
        /// </summary>
        Video
    }
}
