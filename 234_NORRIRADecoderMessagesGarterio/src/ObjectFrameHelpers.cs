/*
 * Wraps ObjectFrame.CreateFrame<T> in an internal static helper that the Garterio request
 * factories call with their expected frame type.
 */
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Garterio
{
    class ObjectFrameHelpers
    {
        internal static ObjectFrame CheckFrame<T>(ObjectFrame frame)
            where T : ObjectFrame, new()
        {
            return ObjectFrame.CreateFrame<T>(frame);
        }

        private ObjectFrameHelpers()
        {

        }
    }
}
