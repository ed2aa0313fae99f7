/*
 * Parses a TCP segment out of a decoded frame, and joins HTTP responses whose headers span several
 * segments. TcpPacket.Decode reads the 20-byte fixed header field by field through a shared
 * cursor. It then copies the segment and the bytes after the header into Packet and Payloads. The
 * extension methods work on those results: IsFragmentedHttpPacket spots a response whose header
 * block is incomplete, GetNextSequenceNumber gives the sequence number expected next, and
 * ConsolidateFragmentedHttpPacket joins a previous segment's payload to the current one and runs
 * Decode again on the rebuilt bytes. Decode must have succeeded before any extension method is
 * called, since they read Payloads and Packet.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Reflection;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// Represent a Tcp Packet
    /// </summary>
    public class TcpPacket
    {
        #region Fields
        private ushort sourcePort;
        private ushort destPort;
        private uint seqNo;
        private uint ackNo;
        /// <summary>
        /// Header length in 32-bit words as read from the segment; Decode multiplies it by 4, so 5
        /// means a 20-byte header with no options.
        /// </summary>
        private byte dataOffset;
        private byte reservedBits;
        private byte eCN;
        private ControlBits controlBits;
        private ushort window;
        private byte checksumB1;
        private byte checksumB2;
        private ushort urgentPointer;
        /// <summary>
        /// Bytes after the header and its options; set only when Decode's length checks pass.
        /// </summary>
        private byte[] payloads;
        /// <summary>
        /// Segment bytes copied from the header's first byte; consolidation reads its leading
        /// DataOffset * 4 bytes as the header.
        /// </summary>
        private byte[] packet;
        #endregion

        #region Properties
        /// <summary>
        /// Gets Source Port
        /// </summary>
        [CLSCompliant(false)]
        public ushort SourcePort
        {
            // Setters are private, so only Decode changes these values.
            get { return sourcePort; }
            private set { this.sourcePort = value; }
        }
        /// <summary>
        /// Gets Destination Port
        /// </summary>
        [CLSCompliant(false)]
        public ushort DestPort
        {
            get { return destPort; }
            private set { this.destPort = value; }
        }
        /// <summary>
        /// Gets Sequence Number
        /// </summary>
        [CLSCompliant(false)]
        public uint SeqNo
        {
            get { return seqNo; }
            private set { this.seqNo = value; }
        }
        /// <summary>
        /// Gets Acknowledgment Number
        /// </summary>
        [CLSCompliant(false)]
        public uint AckNo
        {
            get { return ackNo; }
            private set { this.ackNo = value; }
        }
        /// <summary>
        /// Gets Data Offset
        /// </summary>
        public byte DataOffset
        {
            get { return dataOffset; }
            private set { this.dataOffset = value; }
        }
        /// <summary>
        /// Gets Reserved bits
        /// </summary>
        public byte ReservedBits
        {
            get { return this.reservedBits; }
            private set { this.reservedBits = value; }
        }
        /// <summary>
        /// Gets Explicit Congestion Notification
        /// </summary>
        public byte ECN
        {
            get { return this.eCN; }
            private set { this.eCN = value; }
        }
        /// <summary>
        /// Gets Control Bits
        /// </summary>
        [CLSCompliant(false)]
        public ControlBits ControlBits
        {
            get { return this.controlBits; }
            private set { this.controlBits = value; }
        }
        /// <summary>
        /// Gets Window
        /// </summary>
        [CLSCompliant(false)]
        public ushort Window
        {
            get { return this.window; }
            private set { this.window = value; }
        }
        /// <summary>
        /// Gets Checksum Byte1
        /// </summary>
        public byte ChecksumB1
        {
            get { return this.checksumB1; }
            private set { this.checksumB1 = value; }
        }
        /// <summary>
        /// Gets Checksum Byte2
        /// </summary>
        public byte ChecksumB2
        {
            get { return this.checksumB2; }
            private set { this.checksumB2 = value; }
        }
        /// <summary>
        /// Gets Urgent Pointer
        /// </summary>
        [CLSCompliant(false)]
        public ushort UrgentPointer
        {
            get { return this.urgentPointer; }
            private set { this.urgentPointer = value; }
        }
        /// <summary>
        /// Gets Payloads
        /// </summary>
        public byte[] Payloads
        {
            get { return this.payloads; }
            private set { this.payloads = value; }
        }
        /// <summary>
        /// Gets Packet
        /// </summary>
        public byte[] Packet
        {
            get { return this.packet; }
            private set { this.packet = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns true only when the frame is longer than 20 bytes and the declared header length
        /// fits in it; the cursor should point at the first TCP header byte.
        /// </summary>
        [CLSCompliant(false)]
        public bool Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool result = false;

            // A frame of exactly 20 bytes, a bare header, leaves result false and nothing is read.
            if (frame.Length > 20)
            {
                result = true;

                // Kept so Packet can be copied from the header's start after the cursor has moved
                // past it.
                int packetStart = cursor.ArrayIndex;

                this.SourcePort = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.DestPort = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                this.SeqNo = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.AckNo = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                // The next 16 bits split 4 + 3 + 3 + 6 into data offset, reserved, ECN and control
                // bits; each read continues where the previous one left the cursor, so this order
                // must match the wire layout.
                this.DataOffset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.ReservedBits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.ECN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                ControlBits = (ControlBits)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.Window = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // The checksum is kept as two separate bytes, not combined into one number.
                this.ChecksumB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.ChecksumB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UrgentPointer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                // Length of the options after the fixed header: DataOffset 8 gives 32 - 20 = 12
                // option bytes, 5 gives 0, and anything below 5 goes negative and fails the check
                // below.
                int tcpHeaderLength = this.DataOffset * 4 - 20;
                // Options are skipped, not parsed; with packetStart 0 the cursor is at 20 after
                // the fixed fields, so 12 option bytes put the payload at byte 32.
                int payloadStart = cursor.ArrayIndex + tcpHeaderLength;

                // The header properties above are already overwritten even when this check fails,
                // while Packet and Payloads keep what they held before.
                if (tcpHeaderLength >= 0 && payloadStart <= frame.Length)
                {
                    this.Packet = new byte[frame.Length];

                    Array.Copy(frame.Data.ToArray(), packetStart, this.Packet, 0, this.Packet.Length);

                    // The payload is everything from payloadStart to the frame's end; payloadStart
                    // equal to frame.Length gives an empty array.
                    this.Payloads = new byte[frame.Length - payloadStart];
                    Array.Copy(frame.Data.ToArray(), payloadStart, this.Payloads, 0, this.Payloads.Length);
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }
        #endregion
    }

    /// <summary>
    /// Every method reads Payloads, and consolidation also reads Packet, so each needs a TcpPacket
    /// that Decode has filled.
    /// </summary>
    public static class TcpPacketExtension
    {
        /// <summary>
        /// check the fragmented Http packet
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsFragmentedHttpPacket(this TcpPacket value)
        {
            bool result = false;

            string httpPayload = Encoding.ASCII.GetString(value.Payloads);

            // True only for a segment that starts with a response status line and has no blank
            // line ending the header block yet, so more header bytes should follow; requests and
            // non-HTTP data give false.
            if (httpPayload.StartsWith("HTTP/") && !httpPayload.Contains("\r\n\r\n"))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Get tcp packet next sequence number
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static long GetNextSequenceNumber(this TcpPacket value)
        {
            // The sum is done in long, so it does not wrap at 2^32: SeqNo 4294967290 with 10
            // payload bytes gives 4294967300, not 4.
            return value.SeqNo + value.Payloads.Length;
        }

        /// <summary>
        /// Consolidate fragmented Http packets
        /// </summary>
        /// <param name="value">The new Tcp packet</param>
        /// <param name="prevTcpPacket">Previous Tcp packet</param>
        public static void ConsolidateFragmentedHttpPacket(this TcpPacket value, TcpPacket prevTcpPacket)
        {
            // The previous segment's payload goes first, then this one's; for example 100 + 50
            // bytes form a 150-byte payload.
            byte[] consolidatedPayloads = new byte[value.Payloads.Length + prevTcpPacket.Payloads.Length];

            Array.Copy(prevTcpPacket.Payloads, 0, consolidatedPayloads, 0, prevTcpPacket.Payloads.Length);
            Array.Copy(value.Payloads, 0, consolidatedPayloads, prevTcpPacket.Payloads.Length, value.Payloads.Length);

            // The full header length, fixed part plus options, taken from this newer packet, whose
            // header bytes lead the rebuilt segment.
            int tcpHeaderLength = value.DataOffset * 4;
            byte[] consolidatedPacket = new byte[consolidatedPayloads.Length + tcpHeaderLength];

            Array.Copy(value.Packet, 0, consolidatedPacket, 0, tcpHeaderLength);
            Array.Copy(consolidatedPayloads, 0, consolidatedPacket, tcpHeaderLength, consolidatedPayloads.Length);

            // A fresh frame and cursor over the rebuilt bytes let Decode start from offset 0.
            DataFrame frame = new DataFrame(consolidatedPacket, consolidatedPacket.Length);
            Cursor cursor = new Cursor<byte>(consolidatedPacket.Length, false);
            DecoderContext context = new DecoderContext();

            // Decoding again replaces this packet's header fields, Packet and Payloads with the
            // merged result; with a 20-byte header and 150 payload bytes, Packet becomes 170
            // bytes.
            value.Decode(frame, cursor, context);
        }

    }
}
