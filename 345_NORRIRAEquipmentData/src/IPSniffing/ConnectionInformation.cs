using System;

using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// Container for connection information.
    /// </summary>
    internal class ConnectionInformation
    {
        private const int PacketPayloadThreshold = 16;

        private bool transferring;
        private bool connectionClosed;
        private uint? firstSyncSequenceNumber;
        private uint? firstSyncAckSequenceNumber;
        private UtcTime firstPacket;
        private int sessionIdentity;
        private int port;
        private long payloadUplink;
        private long payloadDownlink;
        private long deltaPayloadUplink;
        private long deltaPayloadDownlink;
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionInformation"/> class.
        /// with the specified parameters.
        /// </summary>
        /// <param name="initialSeqNo">The initial sequence number.</param>
        /// <param name="firstPacket">The first packet.</param>
        /// <param name="guardTime">The guard time.</param>
        /// <param name="maxIdleTime">The maximum idle time.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <param name="port">The connection port.</param>
        public ConnectionInformation(uint initialSeqNo, UtcTime firstPacket, TimeSpan guardTime, TimeSpan maxIdleTime, int sessionIdentity, int port)
        {
            this.FirstSyncSequenceNumber = initialSeqNo;
            this.FirstPacket = firstPacket;
            this.SessionIdentity = sessionIdentity;
            this.Port = port;
        }

        /// <summary>
        /// Processes the packet.
        /// </summary>
        /// <param name="packetFrame">The packet frame.</param>
        /// <returns><see langword="true"/> if the packet marks the start of a transfer or carries a significant payload; otherwise, <see langword="false"/>.</returns>
        public bool ProcessPacket(PacketFrame packetFrame)
        {
            Enforce.ArgumentNotNull(packetFrame, "packetFrame");
            bool retVal = false;
            long delta;
            if (packetFrame.FrameHeader.Direction != Decoder.Messages.Data.SnifferDirection.Received)
            {
                long uplinkPrevious = PayloadUplink;
                PayloadUplink += packetFrame.FrameInformation.PayloadSize;
                delta = PayloadUplink - uplinkPrevious;
                DeltaPayloadUplink = delta;
            }
            else
            {
                long downlinkPrevious = PayloadDownlink;
                PayloadDownlink += packetFrame.FrameInformation.PayloadSize;
                delta = PayloadDownlink - downlinkPrevious;
                DeltaPayloadDownlink = delta;
            }

            if (!transferring)
            {
                if (packetFrame.FrameInformation.HasPayload)
                {
                    transferring = true;
                }
                retVal = true;
            }
            else if (!connectionClosed && packetFrame.FrameInformation.HasPayload && delta > PacketPayloadThreshold)
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Processes the packet.
        /// </summary>
        /// <param name="frameHeader">The packet frame.</param>
        /// <param name="frameInformation">The frame information.</param>
        /// <returns><see langword="true"/> if the packet marks the start of a transfer or carries a significant payload; otherwise, <see langword="false"/>.</returns>
        public bool ProcessPacket(IPSnifferFrameHeader frameHeader, FrameInformation frameInformation)
        {
            Enforce.ArgumentNotNull(frameHeader, "frameHeader");
            Enforce.ArgumentNotNull(frameInformation, "frameInformation");
            bool retVal = false;
            long delta;
            if (frameHeader.Direction != Decoder.Messages.Data.SnifferDirection.Received)
            {
                long uplinkPrevious = PayloadUplink;
                PayloadUplink += frameInformation.PayloadSize;
                delta = PayloadUplink - uplinkPrevious;
                DeltaPayloadUplink = delta;
            }
            else
            {
                long downlinkPrevious = PayloadDownlink;
                PayloadDownlink += frameInformation.PayloadSize;
                delta = PayloadDownlink - downlinkPrevious;
                DeltaPayloadDownlink = delta;
            }

            if (!transferring)
            {
                if (frameInformation.HasPayload)
                {
                    transferring = true;
                }
                retVal = true;
            }
            else if (!connectionClosed && frameInformation.HasPayload && delta > PacketPayloadThreshold)
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the relative ack number with respect to the first syn/ack sequence number.
        /// </summary>
        /// <param name="acknowledgementNumber">The acknowledgement number.</param>
        /// <returns>The relative acknowledgement number; or 0 if no first sequence number is known.</returns>
        public uint GetRelativeAckNumber(uint acknowledgementNumber)
        {
            uint retVal = 0;
            if (!this.FirstSyncSequenceNumber.HasValue)
            {
                // Ignore.
            }
            else if (acknowledgementNumber < this.FirstSyncSequenceNumber)
            {
                retVal = acknowledgementNumber - this.FirstSyncSequenceNumber.Value + UInt32.MaxValue;
            }
            else
            {
                retVal = acknowledgementNumber - this.FirstSyncSequenceNumber.Value;
            }
            return retVal;
        }
        /// <summary>
        /// Gets the first synchronization sequence number associated with this instance.
        /// </summary>
        /// <value>A nullable instance of the sequence number.</value>
        public uint? FirstSyncSequenceNumber { get { return firstSyncSequenceNumber; } private set { firstSyncSequenceNumber = value; } }
        /// <summary>
        /// Gets the first acknowledgement synchronization sequence number associated with this instance.
        /// </summary>
        /// <value>A nullable instance of the sequence number.</value>
        public uint? FirstSyncAckSequenceNumber { get { return firstSyncAckSequenceNumber; } internal set { firstSyncAckSequenceNumber = value; } }
        /// <summary>
        /// Gets the first packet recorded.
        /// </summary>
        /// <value>The instance of the <see cref="NORRIRA.DataModel.UtcTime"/> class representing the first packet timestamp.</value>
        public UtcTime FirstPacket { get { return firstPacket; } private set { firstPacket = value; } }
        /// <summary>
        /// Gets the session identity.
        /// </summary>
        /// <value>The session identity number.</value>
        public int SessionIdentity { get { return sessionIdentity; } private set { sessionIdentity = value; } }
        /// <summary>
        /// Gets the socket port number associated with this instance.
        /// </summary>
        /// <value>The port number.</value>
        public int Port { get { return port; } private set { port = value; } }
        /// <summary>
        /// Gets the payload size recorded on uplink transfer.
        /// </summary>
        /// <value>The payload size.</value>
        public long PayloadUplink { get { return payloadUplink; } private set { payloadUplink = value; } }
        /// <summary>
        /// Gets the payload size recorded on downlink transfer.
        /// </summary>
        /// <value>The payload size.</value>
        public long PayloadDownlink { get { return payloadDownlink; } private set { payloadDownlink = value; } }
        /// <summary>
        /// Gets the payload size delta recorded on the lastest uplink transfer.
        /// </summary>
        /// <value>The payload delta.</value>
        public long DeltaPayloadUplink { get { return deltaPayloadUplink; } private set { deltaPayloadUplink = value; } }
        /// <summary>
        /// Gets the payload size delta recorded on the lastest downlink transfer.
        /// </summary>
        /// <value>The payload size.</value>
        public long DeltaPayloadDownlink { get { return deltaPayloadDownlink; } private set { deltaPayloadDownlink = value; } }
    }
}
