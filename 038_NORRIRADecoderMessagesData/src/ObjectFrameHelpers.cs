using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Written for this build, as 234's helper of the same name: the frame a data object message is made of, filled
    /// from the received object frame as the frame type the message reads.
    /// </summary>
    internal static class ObjectFrameHelpers
    {
        internal static T CheckFrame<T>(ObjectFrame frame)
            where T : ObjectFrame, new()
        {
            return ObjectFrame.CreateFrame<T>(frame);
        }
    }
}
