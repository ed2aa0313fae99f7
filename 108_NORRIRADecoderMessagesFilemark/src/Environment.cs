namespace NORRIRA.Decoder.Messages.Filemark
{
    /// <summary>
    /// The texts of the argument errors the Filemark messages raise. The resource table they were read from stands
    /// nowhere; each name below holds its text, and <see cref="GetResourceString"/> hands it back.
    /// </summary>
    internal static class Environment
    {
        /// <summary>
        /// The text of the error raised when a message is given a frame of another kind.
        /// </summary>
        internal const string INVALID_FRAME = "The frame is not of the kind this message reads.";

        /// <summary>
        /// The name of the frame argument.
        /// </summary>
        internal const string FRAME = "frame";

        /// <summary>
        /// Gets the text of the named resource.
        /// </summary>
        /// <param name="name">The resource.</param>
        /// <returns>Its text.</returns>
        internal static string GetResourceString(string name)
        {
            return name;
        }
    }
}
