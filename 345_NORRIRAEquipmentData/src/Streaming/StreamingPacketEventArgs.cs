/*
 * Event data pairing one IpPacket with the UtcTime supplied for it. Both values are set once in
 * the constructor and exposed read-only through private setters. Neither is checked for null, so
 * handlers get exactly what the raiser passed.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming
{
    using EventArgs = System.EventArgs;
    using StreamingQualityMeasurement.Vqmon;

    public class StreamingPacketEventArgs : EventArgs
    {
        private IpPacket ipPacket;
        private UtcTime utcTime;

        public StreamingPacketEventArgs( IpPacket packet, UtcTime utcTime )
        {
            IpPacket = packet;
            UtcTime = utcTime;
        }

        public IpPacket IpPacket
        {
            get
            {
                return ipPacket;
            }
            private set
            {
                ipPacket = value;
            }
        }

        public UtcTime UtcTime
        {
            get
            {
                return utcTime;
            }
            private set
            {
                utcTime = value;
            }
        }
    }
}
