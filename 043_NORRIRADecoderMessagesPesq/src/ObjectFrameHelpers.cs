/*
 * Converts an object frame to the requested frame type through ObjectFrame.CreateFrame, for the
 * message factories.
 */
using System.Text;
using NORRIRA.DataModel;
 
namespace NORRIRA.Decoder.Messages.Pesq {
    class ObjectFrameHelpers {
        internal static T CheckFrame<T>(ObjectFrame frame) where T : ObjectFrame, new()
        {
            return ObjectFrame.CreateFrame<T>(frame);
        }


        private ObjectFrameHelpers() { }
    }
}
