/*
 * Forwards to ObjectFrame.CreateFrame<T>, where T must be an ObjectFrame with a parameterless
 * constructor; the private constructor stops anyone creating an instance.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using NORRIRA.DataModel;

    /// <summary>
    /// Provide helper methods for ObjectFrames.
    /// </summary>
    internal class ObjectFrameHelpers
    {
        internal static ObjectFrame CheckFrame<T>(ObjectFrame frame) where T : ObjectFrame, new()
        {
            return ObjectFrame.CreateFrame<T>(frame);
        }

        private ObjectFrameHelpers()
        {

        }
    }

}
