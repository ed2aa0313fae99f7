namespace NORRIRA.Transformation.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Transformation.Data.Utils;
    using TcpControlBitFlags = NORRIRA.Decoder.Messages.Data.ControlBits;

    /// <summary>
    /// Combines TCP segments to complete SIP messages.
    /// </summary>
    internal class SipTcpSegmentCombiner
    {
        /// <summary>
        /// The amount of time to keep TCP buffers containing incomplete or empty SIP messages.
        /// </summary>
        private static readonly TimeSpan IncompleteOrEmptySipMessageBufferTimeout = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Holds a dictionary of incomplete sip messages received from a given (src-ip, src-port, dst-ip, dst-port) tuple.
        /// </summary>
        private readonly Dictionary<Tuple<IPAddress, ushort, IPAddress, ushort>, TcpSegmentBuffer> messageBuffers;

        /// <summary>
        /// Frames of complete SIP messages, in the order they were found, waiting for TryDequeue.
        /// </summary>
        private readonly Queue<DataFrame> output;

        public SipTcpSegmentCombiner()
        {
            this.messageBuffers = new Dictionary<Tuple<IPAddress, ushort, IPAddress, ushort>, TcpSegmentBuffer>();
            this.output = new Queue<DataFrame>();
        }

        /// <summary>
        /// Inform that a new TCP connection has been created.
        /// </summary>
        /// <param name="msg">
        /// The TCP message.
        /// </param>
        public void NewTcpConnection(TcpMessage msg)
        {
            // Drops bytes left over from an earlier connection on the same address and port tuple,
            // so they are not joined to the new stream.
            this.messageBuffers.Remove(GetTcpConnection(msg));
        }

        /// <summary>
        /// Push a message with a TCP segment.
        /// </summary>
        /// <param name="msg">The message</param>
        public void Enqueue(TcpMessage msg)
        {
            // Segments that fail to decode are dropped without any output.
            if (msg.TryDecodeMessage())
            {
                Tuple<IPAddress, ushort, IPAddress, ushort> tcpConnection = GetTcpConnection(msg);

                TcpSegmentBuffer messageBuffer;
                // The key has a direction, so each direction of a connection is buffered
                // separately.
                if (!this.messageBuffers.TryGetValue(tcpConnection, out messageBuffer))
                {
                    // Create a buffer for a new TCP connection.
                    this.messageBuffers[tcpConnection] = messageBuffer = new TcpSegmentBuffer();
                }

                // Age is measured against the message timestamp, with a five minute limit.
                messageBuffer.RemoveOldSegments(msg.UtcTime, IncompleteOrEmptySipMessageBufferTimeout);

                DataFrame outerFrame = (DataFrame)msg.Frame;

                // Length of segment.
                int tcpSegmentLength = 0;
                if (msg.IPHeader.OptionalIPv4Header != null)
                {
                    // TotalLength includes the IP header. For example, 1500 minus a 20-byte IP
                    // header minus a 32-byte TCP header leaves 1448 data bytes.
                    tcpSegmentLength = msg.IPHeader.OptionalIPv4Header.TotalLength - msg.IPHeader.OptionalIPv4Header.HeaderLength - (msg.SegmentDataStart - msg.TransportLayerPayloadStart);
                }
                else if (msg.IPHeader.OptionalIPv6Header != null)
                {
                    // The IPv6 length excludes the 40-byte fixed header, so only the TCP header is
                    // subtracted.
                    tcpSegmentLength = msg.IPHeader.OptionalIPv6Header.Length - (msg.SegmentDataStart - msg.TransportLayerPayloadStart);
                }

                // Limits the length to the bytes actually in the frame. This also covers a frame
                // with neither IP header, whose length stays 0.
                tcpSegmentLength = Math.Min(tcpSegmentLength, outerFrame.Data.Count - msg.SegmentDataStart);

                // The SYN flag takes 1 seq#, so seq number of the segment will be seq # + 1 (where seq# is the seq # of the TCP SYN)
                uint segmentSeqNo = ((msg.TcpHeader.ControlBits & TcpControlBitFlags.SYN) == TcpControlBitFlags.SYN)
                                    ? msg.TcpHeader.SeqNo + 1
                                    : msg.TcpHeader.SeqNo;

                var tcpData = outerFrame.Data.GetData(msg.SegmentDataStart, tcpSegmentLength).ToArray();

                messageBuffer.AddTcpData(tcpData, segmentSeqNo, msg.UtcTime);

                // One output frame is made for each complete SIP message the buffer has found so
                // far.
                foreach (byte[] sipMessage in messageBuffer.SipMessages)
                {
                    // Each frame repeats the outer frame's bytes up to the segment data, then the
                    // SIP message.
                    Core.Data data = new Core.Data(outerFrame.Data.GetInternalData(), msg.SegmentDataStart);
                    data.AddData(sipMessage);
                    output.Enqueue(new DataFrame(outerFrame.ProducerIdentity, data, outerFrame.UtcTime, outerFrame.SessionIdentity)
                    {
                        ProviderInstanceIdentity = outerFrame.ProviderInstanceIdentity
                    });
                }

                // The connection is closed, so its buffer is no longer needed.
                if ((msg.TcpHeader.ControlBits & TcpControlBitFlags.FIN) == TcpControlBitFlags.FIN)
                {
                    // Removed only after extraction, so a message completed by the FIN segment is
                    // still sent. Any incomplete rest is discarded.
                    this.messageBuffers.Remove(tcpConnection);
                }
            }
        }

        /// <summary>
        /// Never blocks. It returns false with a null frame when nothing is queued.
        /// </summary>
        public bool TryDequeue(out DataFrame frame)
        {
            if (this.output.Count > 0)
            {
                frame = this.output.Dequeue();
                return true;
            }
            else
            {
                frame = null;
            }

            return false;
        }

        /// <summary>
        /// Acquire the TCP connection tuple.
        /// </summary>
        /// <param name="msg">Message from which to create the TCP connection tuple.</param>
        /// <returns>Source IP Address, source port, destination IP Address and destination port.</returns>
        private static Tuple<IPAddress, ushort, IPAddress, ushort> GetTcpConnection(TcpMessage msg)
        {
            // The stream is defined by ip src, port src, ip dst, port dst
            return Tuple.Create(
                msg.GetSourceIPAddress(), 
                msg.TcpHeader.SourcePort,
                msg.GetDestinationIpAddress(),
                msg.TcpHeader.DestPort);
        }
    }
}
