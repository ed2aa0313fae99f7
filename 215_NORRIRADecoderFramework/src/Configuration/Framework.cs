namespace NORRIRA.Decoder.Framework.Configuration
{
    /// <summary>
    /// Texts of the framework's argument checks and traces. The original texts are not known; these are written from their callers.
    /// </summary>
    internal static class Framework
    {
        /// <summary>
        /// The name of the frame parameter that was null.
        /// </summary>
        internal static string FrameParameterIsNull
        {
            get { return "frame"; }
        }

        /// <summary>
        /// {0}: exception type, {1}: exception text.
        /// </summary>
        internal static string MessageIdentificationIndexOutOfRangeException
        {
            get { return "Message identification failed, the frame is shorter than the message: {0} {1}"; }
        }

        /// <summary>
        /// {0}: exception type, {1}: frame time.
        /// </summary>
        internal static string MessageIdentificationUnhandledException
        {
            get { return "Message identification failed with {0} for the frame at {1}"; }
        }

        /// <summary>
        /// {0}: exception type, {1}: frame time, {2}: exception text.
        /// </summary>
        internal static string MessageIdentificationUnhandledException2
        {
            get { return "Message identification failed with unhandled {0} for the frame at {1}: {2}"; }
        }
    }
}
