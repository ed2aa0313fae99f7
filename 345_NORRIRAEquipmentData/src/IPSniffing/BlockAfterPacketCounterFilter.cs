using microOLAP.PSSDK;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// Stop packet handling when transfered packet count is reached.
    /// </summary>
    internal class BlockAfterPacketCounterFilter : IpSnifferFilter
    {
        /// <summary>
        /// Per-direction limits. A direction is blocked only once its counter exceeds its limit, so
        /// one packet more than the limit is still forwarded.
        /// </summary>
        private readonly int downlinkPacketCounter;
        private readonly int uplinkPacketCounter;
        /// <summary>
        /// All three InnerFilter overloads share these counters and block flags, so packets
        /// arriving through any of them count toward the same limit. The flags are only ever set,
        /// so a blocked direction stays blocked for the life of this instance.
        /// </summary>
        private int downlinkCounter;
        private bool blockDownlink;
        private int uplinkCounter;
        private bool blockUplink;

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="downlinkPacketCounter">Downlink packet counter.</param>
        /// <param name="uplinkPacketCounter">Uplink packet counter.</param>        
        /// <param name="lastPacketType">Type of the last packe in test.</param>
        public BlockAfterPacketCounterFilter(int downlinkPacketCounter, int uplinkPacketCounter, LastPacketType lastPacketType = LastPacketType.None)
            : base(lastPacketType)
        {
            this.downlinkPacketCounter = downlinkPacketCounter;
            this.blockDownlink = false;
            this.uplinkPacketCounter = uplinkPacketCounter;
            this.blockUplink = false;
        }

        /// <summary>
        /// Does packet filtering.
        /// </summary>
        /// <param name="frameHeader">Frame header associated with end of the frame. This is always a tail frame.</param>
        /// <param name="buffer">The data array the frame is stored in.</param>
        /// <param name="offset">The offset into the array where the frame is stored.</param>
        /// <param name="bufferSize">Size of the buffer.</param>
        /// <returns>Data frame</returns>
        protected override DataFrame InnerFilter(IPSnifferFrameHeader frameHeader, byte[] buffer, int offset, int bufferSize)
        {
            DataFrame frame = null;

            // Any direction other than Downlink is counted against the uplink limit.
            if (frameHeader.Direction == SnifferDirection.Downlink)
            {
                // A blocked packet is neither counted nor copied, and null is returned for it.
                if (!this.blockDownlink)
                {
                    frame = Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);
                    // The counter is incremented before the comparison. With a limit of 3, packets
                    // 1 to 4 are forwarded and the fourth sets the block (4 > 3). A limit of zero
                    // or less still lets the first packet through.
                    this.blockDownlink = (++this.downlinkCounter > this.downlinkPacketCounter);
                }
            }
            else
            {
                if (!this.blockUplink)
                {
                    frame = Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);
                    this.blockUplink = (++this.uplinkCounter > this.uplinkPacketCounter);
                }
            }

            return frame;
        }

        /// <summary>
        /// Does packet filtering.
        /// </summary>
        /// <param name="packetFrame">Packet frame.</param>
        /// <returns>Data frame.</returns>
        protected override DataFrame InnerFilter(PacketFrame packetFrame)
        {
            DataFrame frame = null;
            if (packetFrame.FrameHeader.Direction == SnifferDirection.Downlink)
            {
                if (!this.blockDownlink)
                {
                    frame = Helper.CreateFrame(packetFrame.FrameHeader, packetFrame.Data, packetFrame.PreHeaderSize, packetFrame.Size);
                    this.blockDownlink = (++this.downlinkCounter > this.downlinkPacketCounter);
                }
            }
            else
            {
                if (!this.blockUplink)
                {
                    frame = Helper.CreateFrame(packetFrame.FrameHeader, packetFrame.Data, packetFrame.PreHeaderSize, packetFrame.Size);
                    this.blockUplink = (++this.uplinkCounter > this.uplinkPacketCounter);
                }
            }

            return frame;
        }

        /// <summary>
        /// Does packet filtering.
        /// </summary>
        /// <param name="packet">Packet instance.</param>
        /// <param name="packetData">Packet data.</param>
        /// <param name="packetSize">Size of the packet.</param>
        /// <param name="serviceType">Service type.</param>
        /// <param name="direction">Direction.</param>
        /// <param name="serviceSessionIdentity">Service session identity.</param>                
        /// <param name="filterMode">Filter mode.</param>
        /// <returns>Data frame</returns>
        protected override DataFrame InnerFilter(HNPacket packet, IntPtr packetData, uint packetSize, ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity, IPSniffingFilter filterMode)
        {
            // This overload applies the same per-direction gating, but uses the direction argument
            // instead of a frame header.
            DataFrame frame = null;
            if (direction == SnifferDirection.Downlink)
            {
                if (!this.blockDownlink)
                {
                    frame = Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize, filterMode);
                    this.blockDownlink = (++this.downlinkCounter > this.downlinkPacketCounter);
                }
            }
            else
            {
                if (!this.blockUplink)
                {
                    frame = Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize, filterMode);
                    this.blockUplink = (++this.uplinkCounter > this.uplinkPacketCounter);
                }
            }
            return frame;
        }
    }
}
