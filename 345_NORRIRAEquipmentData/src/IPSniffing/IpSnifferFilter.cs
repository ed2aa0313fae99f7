/*
 * Filters captured frames and, for one chosen kind of latest packet, remembers when the most
 * recent matching frame was seen. Each public Filter overload first gets a frame from the matching
 * abstract InnerFilter, where null means the frame is rejected. The header/buffer and PacketFrame
 * overloads then stop tracking once a frame is later than the time given to SessionEnd. Otherwise
 * IsLatestFrame decides whether the frame qualifies, and qualifying frames update the stored
 * acknowledgement number, the flags and, under a lock, LatestFrameTime. The HNPacket overload
 * skips these checks and records every frame that does not use NoEncoding whenever a latest packet
 * kind is set.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;

    using microOLAP.PSSDK;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Services;

    /// <summary>
    /// Subclasses decide only which frames pass. This base class keeps the tracking state shared by
    /// all three input paths, so one instance should serve one connection.
    /// </summary>
    internal abstract class IpSnifferFilter
    {
        /// <summary>
        /// These are bit masks tested against FrameInformation.TcpFlags, one for the FIN flag and
        /// one for the ACK flag.
        /// </summary>
        private const int TcpFlagFin = 1;

        private const int TcpFlagAck = 16;

        /// <summary>
        /// Guards only latestFrameTime. The acknowledgement number, flags and session end time are
        /// read and written without it.
        /// </summary>
        private readonly object latestFrameLock;

        /// <summary>
        /// Fixed at construction. None turns off all latest-frame tracking, and each other value
        /// selects one branch of IsLatestFrame.
        /// </summary>
        private readonly LastPacketType lastPacketType;

        private UtcTime latestFrameTime;

        /// <summary>
        /// Stays null until SessionEnd is called. Until then the session-end check in the first two
        /// Filter overloads never cuts tracking off.
        /// </summary>
        private UtcTime sessionEndTime;

        private int latestFlags;

        /// <summary>
        /// A value of 0 is read by the FIN-or-ACK mode as no acknowledgement stored yet, so the
        /// first incoming ACK always qualifies.
        /// </summary>
        private uint latestAckNumber;

        protected IpSnifferFilter(LastPacketType lastPacketType)
        {
            this.latestFrameLock = new object();
            this.LatestFlags = 0;
            this.LatestAckNumber = 0;
            this.lastPacketType = lastPacketType;
        }

        protected abstract DataFrame InnerFilter(HNPacket packet, IntPtr packetData, uint packetSize, ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity, IPSniffingFilter filterMode);

        protected abstract DataFrame InnerFilter(IPSnifferFrameHeader frameHeader, byte[] buffer, int offset, int bufferSize);

        protected abstract DataFrame InnerFilter(PacketFrame packetFrame);

        /// <summary>
        /// The frame returned is always the InnerFilter result. The remaining steps only update
        /// tracking state and never change what the caller receives.
        /// </summary>
        public DataFrame Filter(IPSnifferFrameHeader frameHeader, byte[] buffer, int offset, int bufferSize, ConnectionInformation connectionInformation)
        {
            DataFrame frame = null;
            frame = this.InnerFilter(frameHeader, buffer, offset, bufferSize);
            var information = Helper.GetFrameInformation(buffer, bufferSize, offset, frameHeader);
            // Joins the two 32-bit halves into one 64-bit Windows file time. For example, a high
            // part of 1 and a low part of 5 give 4294967301 ticks of 100 nanoseconds, which
            // DateTime.FromFileTimeUtc turns into a UTC time.
            var timeStamp = (long)frameHeader.TimeStampHighOrder << 32 | (frameHeader.TimeStampLowOrder & uint.MaxValue);
            if (this.sessionEndTime != null && this.sessionEndTime < new UtcTime(DateTime.FromFileTimeUtc(timeStamp)))
            {
                return frame;
            }

            // IsLatestFrame also stores the frame's acknowledgement number and flags when it
            // returns true. It therefore runs once per frame and must come before the time is
            // recorded.
            if (!this.IsLatestFrame(frameHeader.Direction, information, connectionInformation))
            {
                return frame;
            }

            // A rejected frame is rebuilt only to read its time, so rejected packets can still
            // advance LatestFrameTime while the caller still gets null.
            var newFrame = frame ?? Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);

            lock (this.latestFrameLock)
            {
                this.latestFrameTime = newFrame.UtcTime;
            }

            return frame;
        }

        public DataFrame Filter(PacketFrame packetFrame, ConnectionInformation connectionInformation)
        {
            DataFrame frame = null;
            frame = this.InnerFilter(packetFrame);
            {
                // This path takes the time straight from the already-parsed FrameInformation
                // instead of decoding the header timestamp.
                if (this.sessionEndTime != null && this.sessionEndTime < packetFrame.FrameInformation.FrameTime)
                {
                    return frame;
                }

                if (!this.IsLatestFrame(packetFrame, connectionInformation))
                {
                    return frame;
                }

                var newFrame = frame ?? Helper.CreateFrame(packetFrame);

                lock (this.latestFrameLock)
                {
                    this.latestFrameTime = newFrame.UtcTime;
                }
            }

            return frame;
        }

        /// <summary>
        /// This overload has no session-end or IsLatestFrame check, and it never changes
        /// LatestAckNumber or LatestFlags.
        /// </summary>
        public DataFrame Filter(HNPacket packet, IntPtr packetData, uint packetSize, ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity, IPSniffingFilter filterMode)
        {
            DataFrame frame;

            // In NoEncoding mode InnerFilter is bypassed, and the frame is returned at full size
            // with no tracking at all.
            if (filterMode == IPSniffingFilter.NoEncoding)
            {
                frame = Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize, filterMode);
                return frame;
            }
            else
            {
                frame = this.InnerFilter(packet, packetData, packetSize, serviceType, direction, serviceSessionIdentity, filterMode);
                if (filterMode == IPSniffingFilter.InPacket)
                {
                    // In InPacket mode a rejected packet is not dropped. It is rebuilt at the
                    // length from CalculateHeaderSize, so the caller still gets the header part
                    // and this mode never returns null.
                    if (frame == null)
                    {
                        // Assembling only (cut the header) if the frame is a header-only frame (null if so)
                        var headerSize = this.CalculateHeaderSize(packet, packetSize);
                        frame = Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, headerSize, filterMode);
                    }
                }
            }

            if (this.lastPacketType != LastPacketType.None)
            {
                // In InPacket mode the returned frame may be header-only, so a full-size frame is
                // always rebuilt to read the time. In other modes the frame is rebuilt only when
                // InnerFilter returned null.
                var newFrame = frame != null && filterMode != IPSniffingFilter.InPacket ? frame : Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize, filterMode);

                lock (this.latestFrameLock)
                {
                    this.latestFrameTime = newFrame.UtcTime;
                }
            }

            return frame;
        }

        /// <summary>
        /// Takes effect only for the header/buffer and PacketFrame overloads. Frames stamped after
        /// this time no longer update the tracking state.
        /// </summary>
        public void SessionEnd(UtcTime sessionEndTime)
        {
            this.sessionEndTime = sessionEndTime;
        }

        public UtcTime LatestFrameTime
        {
            get
            {
                lock (this.latestFrameLock)
                {
                    return this.latestFrameTime;
                }
            }
        }

        public uint LatestAckNumber
        {
            get
            {
                return this.latestAckNumber;
            }

            private set
            {
                this.latestAckNumber = value;
            }
        }

        public int LatestFlags
        {
            get
            {
                return this.latestFlags;
            }

            private set
            {
                this.latestFlags = value;
            }
        }

        /// <summary>
        /// True for every mode except None, that is, whenever the Filter overloads may update
        /// LatestFrameTime.
        /// </summary>
        public bool IsLatestFrameSaved
        {
            get
            {
                return this.lastPacketType != LastPacketType.None;
            }
        }

        /// <summary>
        /// Packets of 47 bytes or fewer get the passed packetSize back unchanged. For larger
        /// packets that argument is ignored, and the result comes from a value read out of a
        /// managed copy of packet.PacketData.
        /// </summary>
        protected virtual uint CalculateHeaderSize(HNPacket packet, uint packetSize)
        {
            if (packet.PacketSize > 47)
            {
                Cursor cursor = new Cursor<byte>((int)packet.PacketSize, false);
                var packetArray = new byte[packet.PacketSize];

                cursor.BitPosition = 368;
                // The unmanaged packet bytes are copied into a managed array so the big-endian
                // reader can work on them through the cursor set just above.
                System.Runtime.InteropServices.Marshal.Copy(packet.PacketData, packetArray, 0, (int)packet.PacketSize);

                var parser = new Data(packetArray);
                var optionLength = DataBitConverter.ToUInt32BigEndian(parser, cursor, 4);

                // A value from 6 to 15 scales by four: a value of 8 gives 34 + 8 × 4 = 66. Any
                // other value, including 5, gives 54.
                if (optionLength > 5 && optionLength <= 15)
                {
                    packetSize = 34 + optionLength * 4;
                }
                else
                {
                    packetSize = 54;
                }
            }

            return packetSize;
        }

        /// <summary>
        /// Returns whether the frame matches the configured kind of latest packet. If it does, the
        /// frame's acknowledgement number and TCP flags are stored. For the payload modes the frame
        /// must be incoming or outgoing and carry payload, and for the FIN mode it must be incoming
        /// with FIN set. Mode None matches no branch and always returns false.
        /// </summary>
        private bool IsLatestFrame(SnifferDirection direction, FrameInformation frameInformation, ConnectionInformation connectionInformation)
        {
            var result = false;
            if (lastPacketType == LastPacketType.LatestReceivedWithPayload)
            {
                result = direction == SnifferDirection.Incoming && frameInformation.HasPayload;
                if (result)
                {
                    this.LatestAckNumber = frameInformation.AcknowledgementNumber;
                    this.LatestFlags = frameInformation.TcpFlags;
                }
            }
            else if (lastPacketType == LastPacketType.LatestFinReceived)
            {
                // May contain payload also ... We are only interested in if the FIN flag is set and from whom it came from
                result = direction == SnifferDirection.Incoming && (frameInformation.TcpFlags & TcpFlagFin) != 0;
                if (result)
                {
                    this.LatestAckNumber = frameInformation.AcknowledgementNumber;
                    this.LatestFlags = frameInformation.TcpFlags;
                }
            }
            else if (lastPacketType == LastPacketType.LatestFinOrAckReceived)
            {
                // Eiter a FIN or ACK flag or both flags set and packet direction IN
                if (direction == SnifferDirection.Incoming)
                {
                    if ((frameInformation.TcpFlags & TcpFlagFin) != 0)
                    {
                        result = true;
                    }
                    else if ((frameInformation.TcpFlags & TcpFlagAck) != 0)
                    {
                        // Without a stored acknowledgement, or without connection data to make
                        // numbers relative, any incoming ACK is accepted as the newest.
                        if (this.LatestAckNumber == 0 || connectionInformation == null)
                        {
                            result = true;
                        }
                        else
                        {
                            // Only a strictly larger relative acknowledgement counts. If
                            // GetRelativeAckNumber gives 1500 for the new value and 1000 for the
                            // stored one, the frame qualifies, while a repeated ACK giving equal
                            // values does not.
                            result = connectionInformation.GetRelativeAckNumber(frameInformation.AcknowledgementNumber) > connectionInformation.GetRelativeAckNumber(this.LatestAckNumber);
                        }
                    }

                    if (result)
                    {
                        this.LatestAckNumber = frameInformation.AcknowledgementNumber;
                        this.LatestFlags = frameInformation.TcpFlags;
                    }
                }
            }
            else if (lastPacketType == LastPacketType.LatestSentWithPayload)
            {
                result = direction == SnifferDirection.Outgoing && frameInformation.HasPayload;
                if (result)
                {
                    this.LatestAckNumber = frameInformation.AcknowledgementNumber;
                    this.LatestFlags = frameInformation.TcpFlags;
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the same rules as the overload above, but reads direction and flags from the
        /// PacketFrame's own header and information.
        /// </summary>
        private bool IsLatestFrame(PacketFrame packetFrame, ConnectionInformation connectionInformation)
        {
            var result = false;
            if (lastPacketType == LastPacketType.LatestReceivedWithPayload)
            {
                result = packetFrame.FrameHeader.Direction == SnifferDirection.Incoming && packetFrame.FrameInformation.HasPayload;
                if (result)
                {
                    this.LatestAckNumber = packetFrame.FrameInformation.AcknowledgementNumber;
                    this.LatestFlags = packetFrame.FrameInformation.TcpFlags;
                }
            }
            else if (lastPacketType == LastPacketType.LatestFinReceived)
            {
                // May contain payload also ... We are only interested in if the FIN flag is set and from whom it came from
                result = packetFrame.FrameHeader.Direction == SnifferDirection.Incoming && (packetFrame.FrameInformation.TcpFlags & TcpFlagFin) != 0;
                if (result)
                {
                    this.LatestAckNumber = packetFrame.FrameInformation.AcknowledgementNumber;
                    this.LatestFlags = packetFrame.FrameInformation.TcpFlags;
                }
            }
            else if (lastPacketType == LastPacketType.LatestFinOrAckReceived)
            {
                // Eiter a FIN or ACK flag or both flags set and packet direction IN
                if (packetFrame.FrameHeader.Direction == SnifferDirection.Incoming)
                {
                    if ((packetFrame.FrameInformation.TcpFlags & TcpFlagFin) != 0)
                    {
                        result = true;
                    }
                    else if ((packetFrame.FrameInformation.TcpFlags & TcpFlagAck) != 0)
                    {
                        if (this.LatestAckNumber == 0 || connectionInformation == null)
                        {
                            result = true;
                        }
                        else
                        {
                            result = connectionInformation.GetRelativeAckNumber(packetFrame.FrameInformation.AcknowledgementNumber) > connectionInformation.GetRelativeAckNumber(this.LatestAckNumber);
                        }
                    }

                    if (result)
                    {
                        this.LatestAckNumber = packetFrame.FrameInformation.AcknowledgementNumber;
                        this.LatestFlags = packetFrame.FrameInformation.TcpFlags;
                    }
                }
            }
            else if (lastPacketType == LastPacketType.LatestSentWithPayload)
            {
                result = packetFrame.FrameHeader.Direction == SnifferDirection.Outgoing && packetFrame.FrameInformation.HasPayload;
                if (result)
                {
                    this.LatestAckNumber = packetFrame.FrameInformation.AcknowledgementNumber;
                    this.LatestFlags = packetFrame.FrameInformation.TcpFlags;
                }
            }

            return result;
        }

        private void Trace(string format, params object[] arguments)
        {
            this.Trace(0, format, arguments);
        }

        /// <summary>
        /// Uses Verbose severity by default, and the overload above passes 0 as the session
        /// identity.
        /// </summary>
        private void Trace(int serviceSessionIdentity, string format, params object[] arguments)
        {
            Trace(TraceEventType.Verbose, serviceSessionIdentity, format, arguments);
        }

        /// <summary>
        /// Every message goes to the IpSniffing trace category at the given severity.
        /// </summary>
        private void Trace(TraceEventType severity, int serviceSessionIdentity, string format, params object[] arguments)
        {
            Tracer.Write(TraceCategory.IpSniffing, severity, format, arguments);
        }
    }
}
