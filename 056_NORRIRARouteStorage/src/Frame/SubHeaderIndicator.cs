namespace NORRIRA.Route.Storage.Frame
{
    /// <summary>
    /// Describes the type of frame sub-header as defined by the frame header.
    /// </summary>
    internal enum SubHeaderIndicator : byte
    {
        /// <summary>
        /// The next four bytes contains a <see cref="SubFrameType"/> value.
        /// </summary>
        FrameHeader = 0
    }
}
