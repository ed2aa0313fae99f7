/*
 * Filters UDP sniffer traffic so that only the first frame seen in each direction becomes a
 * DataFrame; later frames return null. The three InnerFilter overloads, one per input form, share
 * the same two flags, so a downlink frame taken through any overload blocks downlink in all of
 * them for the life of this instance.
 */
using microOLAP.PSSDK;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    internal class UdpIPSnifferFilter : IpSnifferFilter
    {
        /// <summary>
        /// Set once the first frame in that direction has been built; nothing here resets them.
        /// </summary>
        private bool blockDownlink;
        private bool blockUplink;

        /// <summary>
        /// Both directions start open, and the base is given LastPacketType.None.
        /// </summary>
        public UdpIPSnifferFilter()
            : base(LastPacketType.None)
        {
            blockUplink = false;
            blockDownlink = false;
        }

        protected override DataFrame InnerFilter(IPSnifferFrameHeader frameHeader, byte[] buffer, int offset, int bufferSize)
        {
            DataFrame dataFrame = null;
            // Any direction other than Downlink is handled as uplink.
            if (frameHeader.Direction == SnifferDirection.Downlink)
            {
                if (blockDownlink == false)
                {
                    // The flag is set only after the frame is built, so if CreateFrame throws the
                    // direction stays open for the next packet.
                    dataFrame = Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);
                    blockDownlink = true;
                }
            }
            else
            {
                if (blockUplink == false)
                {
                    dataFrame = Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);
                    blockUplink = true;
                }
            }

            return dataFrame;
        }

        protected override DataFrame InnerFilter(PacketFrame packetFrame)
        {
            DataFrame dataFrame = null;
            if (packetFrame.FrameHeader.Direction == SnifferDirection.Downlink)
            {
                if (blockDownlink == false)
                {
                    dataFrame = Helper.CreateFrame(packetFrame);
                    blockDownlink = true;
                }
            }
            else
            {
                if (blockUplink == false)
                {
                    dataFrame = Helper.CreateFrame(packetFrame);
                    blockUplink = true;
                }
            }
            return dataFrame;
        }

        /// <summary>
        /// Same first-frame-per-direction rule as the other overloads, but the direction comes from
        /// the parameter rather than a frame header.
        /// </summary>
        protected override DataFrame InnerFilter(HNPacket packet, System.IntPtr packetData, uint packetSize,
          ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity,
          IPSniffingFilter filterMode)
        {
            DataFrame dataFrame = null;
            if (direction == SnifferDirection.Downlink)
            {
                if (blockDownlink == false)
                {
                    dataFrame = Helper.CreateFrame(packet, packetData, serviceType, direction,
                      serviceSessionIdentity, packetSize, filterMode);
                    blockDownlink = true;
                }
            }
            else
            {
                if (blockUplink == false)
                {
                    dataFrame = Helper.CreateFrame(packet, packetData, serviceType, direction,
                      serviceSessionIdentity, packetSize, filterMode);
                    blockUplink = true;
                }
            }
            return dataFrame;
        }

        /// <summary>
        /// Returns a fixed size without reading packet or packetSize: 14 link bytes plus 20 IP
        /// bytes plus the 8-byte UDP header gives 42.
        /// </summary>
        protected override uint CalculateHeaderSize(HNPacket packet, uint packetSize)
        {
            // RFC 768
            // The UDP header consists of 8 bytes -> 4 fields of 2 bytes each

            const int udpHeaderByteLength = 8;
            const int ipHeaderByteLength = 20;
            const int macHeaderByteLength = 14;

            return (uint)macHeaderByteLength + ipHeaderByteLength + udpHeaderByteLength;
        }
    }
}
