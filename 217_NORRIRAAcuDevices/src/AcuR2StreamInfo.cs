/*
 * Tracks one stream on a port and whether it is reserved; the reserve and release calls flip that
 * flag and report whether they changed it.
 */
using NORRIRA.Domain.Components;

namespace NORRIRA.AcuDevices
{
    public class AcuR2StreamInfo
    {
        private int portNumber;
        private StreamType streamNumber;
        private bool inUsed;

        public int PortNumber
        {
            get { return portNumber; }
            private set { portNumber = value; }
        }

        public StreamType StreamNumber
        {
            get { return streamNumber; }
            private set { streamNumber = value; }
        }

        public bool InUsed
        {
            get { return inUsed; }
            private set { inUsed = value; }
        }

        internal AcuR2StreamInfo(int portNumber, StreamType streamNumber)
        {
            InUsed = false;
            PortNumber = portNumber;
            StreamNumber = streamNumber;
        }

        /// <summary>
        /// Returns false without any change if the stream is already reserved, so a caller can tell
        /// it did not get the stream.
        /// </summary>
        internal bool ReserveStream()
        {
            if (!InUsed)
            {
                InUsed = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when the stream was not reserved, so a second release is reported rather
        /// than ignored.
        /// </summary>
        internal bool ReleaseStream()
        {
            if (InUsed)
            {
                InUsed = false;
                return true;
            }

            return false;
        }
    }
}
