using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    /// <summary>
    /// The part of the data link that opens and closes its port layer and writes frames on it. It stood nowhere:
    /// written from its callers in DataLink.cs (Activate, Deactivate, SetMediator, Send and the authentication and
    /// reservation replies).
    /// </summary>
    public partial class DataLink
    {
        private bool OpenPortLayer()
        {
            if (portLayer == null)
            {
                return false;
            }

            if (!portLayer.Open())
            {
                Tracer.Write(TraceEventType.Error, "The port layer of the data link could not be opened.");
                return false;
            }

            portLayer.StartRead();
            return true;
        }

        private bool ClosePortLayer()
        {
            if (portLayer == null)
            {
                return false;
            }

            portLayer.StopRead();
            portLayer.Close();
            return true;
        }

        private void MessageDispatch(DataFrame frame)
        {
            if (frame == null || portLayer == null)
            {
                return;
            }

            Data data = framer.BuildFrame(frame);
            if (portLayer.Write(data.ToArray(), 0, data.Count))
            {
                SentMessage(frame);
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "Failed to write a frame on the data link.");
            }
        }
    }
}
