namespace NORRIRA.Equipment.DRT
{
    // Texts the messages and tasks give their argument errors with (the classes stood nowhere; plain texts written
    // from their names and callers).

    /// <summary>
    /// Names the frame fields that argument errors are about.
    /// </summary>
    internal static class FrameWorkConstants
    {
        /// <summary>
        /// The byte array a frame is made of is smaller than the frame's fields.
        /// </summary>
        internal const string FrameByteArraySize = "The frame's byte array is smaller than its fields.";
    }

    /// <summary>
    /// Texts of argument errors.
    /// </summary>
    internal static class MessageStrings
    {
        /// <summary>
        /// A needed argument is null.
        /// </summary>
        internal const string ArgumentNullMessage = "The task is null.";
    }
}
