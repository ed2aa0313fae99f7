/*
 * Hands a message's object frame to ObjectFrame.CreateFrame for a named frame type; the message
 * factories build their messages on the result.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using NORRIRA.DataModel;

    /// <summary>
    /// Common object frame helpers.
    /// </summary>
    internal class ObjectFrameHelpers
    {
        /// <summary>
        /// Private so the class is never instantiated; only its static helper is used.
        /// </summary>
        private ObjectFrameHelpers()
        {
        }

        internal static ObjectFrame CheckFrame<T>(ObjectFrame frame)
            where T : ObjectFrame, new()
        {
            return ObjectFrame.CreateFrame<T>(frame);
        }
    }
}
