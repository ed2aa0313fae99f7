/*
 * Rebuilds decoded IMS stack RTP and SIP log records as captured IP packets and emits them after
 * the originals. OnTransform forwards each input unchanged, then for an RTP receive, RTP transmit
 * or SIP record it decodes the message and calls one builder. Each builder takes the headers from
 * BuildPcapHeaders, which stacks an IP sniffer header, an Ethernet header, an IPv4 header and a
 * UDP header. RTP messages then get an RTP header, and the payload comes last. Every length field
 * in those headers is derived from the payload size and from whether an RTP header follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Qualcomm
{
    internal class QuavilorImsStackToIpSnifferMessageFilter : TransformationMessageFilter
    {
        #region Constructors and Destructors
        
        /// <summary>
        /// Byte sizes of the fixed headers, added to the payload size to fill each header's length
        /// field.
        /// </summary>
        private const byte IpHeaderSize = 20;
        private const byte UdpHeaderSize = 8;
        private const byte RtpHeaderSize = 12;
        private const byte IpSnifferHeaderSize = 14;

        public QuavilorImsStackToIpSnifferMessageFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.Transformation_Qualcomm)
        {
        }
        
        /// <summary>
        /// Same as the public constructor but also passes a response handler to the base filter.
        /// </summary>
        internal QuavilorImsStackToIpSnifferMessageFilter(
            IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
            : base(manager, ProducerIdentity.Transformation_Qualcomm, responseHandler)
        {
        }

        #endregion Constructors and Destructors

        #region Methods

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // The original object is sent before any type checks, so it goes out even when the
            // record is not one of the three handled kinds or fails to decode.
            SendOriginal(obj);
            if (obj.IsMessage(MessageIdentity.QuavilorImsStackRtpRxInfo))
            {
                var msg = obj as QualcommQuavilorImsStackRtpRxInfoMessage;
                // A record that cannot be cast or decoded produces no generated packet; only its
                // original has been sent.
                if (msg == null || !msg.TryDecodeMessage())
                {
                    return;
                }
                var data = BuildNewDownlinkMessage(msg);
                // Each handled record yields exactly one generated packet, which is sent and
                // cleared at once. The return that follows stops the later identity checks.
                AddGeneratedData(default(GeneratedMessageType), data);
                SendGeneratedMessagesAndClear();
                return;
            }
            if (obj.IsMessage(MessageIdentity.QuavilorImsStackRtpTxInfo))
            {
                var msg = obj as QualcommQuavilorImsStackRtpTxInfoMessage;
                if (msg == null || !msg.TryDecodeMessage())
                {
                    return;
                }
                var data = BuildNewUplinkMessage(msg);
                AddGeneratedData(default(GeneratedMessageType), data);
                SendGeneratedMessagesAndClear();
                return;
            }
            if (obj.IsMessage(MessageIdentity.QuavilorImsStackSipInfo))
            {
                var msg = obj as QualcommQuavilorImsStackSipInfoMessage;
                if (msg == null || !msg.TryDecodeMessage())
                {
                    return;
                }
                var data = BuildNewSipMessage(msg);
                AddGeneratedData(default(GeneratedMessageType), data);
                SendGeneratedMessagesAndClear();
            }
        }

        /// <summary>
        /// Computes the standard one's-complement Internet checksum over the buffer, read as
        /// big-endian 16-bit words.
        /// </summary>
        private static ushort GetIpv4HeaderChecksum(List<byte> buffer)
        {
            var bufferSize = buffer.Count;
            int bufferIndex = 0;
            uint checksum = 0;
            while (bufferSize > 1)
            {
                checksum += (uint)((buffer[bufferIndex]) << 8 | (buffer[bufferIndex + 1]) & 0xFF);
                // A carry out of the low 16 bits is folded back in. For example, 0xFFFF + 0x0002
                // gives 0x10001, which becomes 0x0001 and then 0x0002.
                if ((checksum & 0xFFFF0000) > 0)
                {
                    checksum &= 0xFFFF;
                    checksum++;
                }

                bufferIndex += 2;
                bufferSize -= 2;
            }

            // With an odd byte count, the last byte is treated as the high byte of a word padded
            // with zero.
            if (bufferSize > 0)
            {
                checksum += (uint)((buffer[bufferIndex]) << 8);
                if ((checksum & 0xFFFF0000) > 0)
                {
                    checksum &= 0xFFFF;
                    checksum++;
                }
            }

            // The final sum is inverted and cut to 16 bits. Because the header's checksum field is
            // still zero when this runs, the result can be written straight into it.
            checksum = ~checksum;
            checksum &= 0xFFFF;
            return (ushort) checksum;
        }

        /// <summary>
        /// Builds the sniffer header in this order: a leading 0x02 byte, the 8-byte timestamp, the
        /// total size, the direction byte, the total size again, the service type, and a zero byte.
        /// </summary>
        private static IEnumerable<byte> BuildIpSnifferHeader(QualcommLogrecordMessage msg, int payloadSize,
            MessageDirection messageDirection, ServiceType serviceType, bool rtpHeader = true)
        {
            var bytes = new List<byte>();
            bytes.Add(0x02);
            bytes.AddRange(QualcommTimestampHelper.QualcommTimestampToIpSnifferHeaderTimestamp(msg));
            // The total size counts the sniffer, Ethernet, IP, UDP and optional RTP headers plus
            // the payload. It is cast to ushort, so totals above 65535 wrap.
            var size = DataBitConverter.FromUInt16BigEndian(
                (ushort)(IpHeaderSize + UdpHeaderSize + (rtpHeader ? RtpHeaderSize : 0) + EthernetMessage.EthernetHeaderLength + IpSnifferHeaderSize + payloadSize));
            bytes.AddRange(size);
            bytes.Add((byte)messageDirection);
            bytes.AddRange(size);
            bytes.Add((byte)serviceType);
            bytes.Add(0x0);
            return bytes;
        }

        /// <summary>
        /// Both MAC addresses are zero, and EtherType 0x0800 marks an IPv4 payload.
        /// </summary>
        private static IEnumerable<byte> BuildEthernetHeader()
        {
            var header = new List<byte>();
            header.AddRange(new byte[6]);
            header.AddRange(new byte[6]);
            header.AddRange(
                DataBitConverter.FromUInt16BigEndian((ushort)0x0800));
            return header;
        }

        private static IEnumerable<byte> BuildIpHeader(int payloadSize, bool rtpHeader)
        {
            var header = new List<byte>();
            // 0x45 means version 4 with a five-word (20-byte) header, so there are no options.
            header.Add(0x45);
            header.Add(0x00);
            // The total length covers the IP, UDP and optional RTP headers plus the payload. For
            // example, a 100-byte RTP payload gives 20 + 8 + 12 + 100 = 140, and a 100-byte SIP
            // payload gives 128.
            header.AddRange(
                DataBitConverter.FromUInt16BigEndian(
                    (ushort)(IpHeaderSize + UdpHeaderSize + (rtpHeader ? RtpHeaderSize : 0) + payloadSize)));
            header.AddRange(new byte[4]);
            // TTL is 64, and protocol 0x11 is UDP.
            header.Add(0x40);
            header.Add(0x11);
            // These two zero bytes are the checksum field at offsets 10 and 11. It must be zero
            // while the checksum is computed, and it is overwritten afterwards.
            header.AddRange(new byte[2]);
            header.AddRange(new byte[] { 127, 0, 0, 1 });
            header.AddRange(new byte[] { 127, 0, 0, 1 });
            var checksum = GetIpv4HeaderChecksum(header);
            header[10] = (byte)((checksum >> 8) & 0xFF);
            header[11] = (byte)(checksum & 0xFF);
            return header;
        }

        /// <summary>
        /// The UDP checksum is left as zero. The length covers the UDP and optional RTP headers
        /// plus the payload, so a 100-byte RTP payload gives 120.
        /// </summary>
        private static IEnumerable<byte> BuildUdpHeader(int payloadSize, bool rtpHeader)
        {
            var header = new List<byte>();
            // Media uses port 50000 as both source and destination, while SIP uses port 5060.
            header.AddRange(
                DataBitConverter.FromUInt16BigEndian((ushort)(rtpHeader ? 50000 : 5060)));
            header.AddRange(
                DataBitConverter.FromUInt16BigEndian((ushort)(rtpHeader ? 50000 : 5060)));
            header.AddRange(
                DataBitConverter.FromUInt16BigEndian(
                    (ushort)(UdpHeaderSize + (rtpHeader ? RtpHeaderSize : 0) + payloadSize)));
            header.AddRange(new byte[2]);
            return header;
        }

        /// <summary>
        /// Builds a 12-byte RTP header with no CSRC list.
        /// </summary>
        private static List<byte> BuildRtpHeader(byte payloadType, ushort rtpSequenceNumber, uint rtpTimestamp,
            uint ssrc)
        {
            var bytes = new List<byte>();
            // 0x80 sets RTP version 2 with no padding, extension or CSRC entries.
            bytes.Add(0x80);
            // The marker bit is always set and combined with the payload type; a payload type of
            // 128 or more would overlap the marker bit.
            bytes.Add((byte)(0x80 | payloadType));
            bytes.AddRange(
                DataBitConverter.FromUInt16BigEndian(rtpSequenceNumber));
            bytes.AddRange(
                DataBitConverter.FromUInt32BigEndian(rtpTimestamp));
            bytes.AddRange(
                DataBitConverter.FromUInt32BigEndian(ssrc));
            return bytes;
        }
        /// <summary>
        /// The header order here is the packet's byte order, and the payload must be appended
        /// directly after it.
        /// </summary>
        private static byte[] BuildPcapHeaders(QualcommLogrecordMessage msg, int payloadSize,
            MessageDirection messageDirection, ServiceType serviceType, bool rtpHeader = true)
        {
            var bytes = new List<byte>();
            bytes.AddRange(BuildIpSnifferHeader(msg, payloadSize, messageDirection, serviceType, rtpHeader));
            bytes.AddRange(BuildEthernetHeader());
            bytes.AddRange(BuildIpHeader(payloadSize, rtpHeader));
            bytes.AddRange(BuildUdpHeader(payloadSize, rtpHeader));
            return bytes.ToArray();
        }

        private static Data BuildNewSipMessage(QualcommQuavilorImsStackSipInfoMessage msg)
        {
            Data result = null;
            // The frame is used only as a check: if it is not a DataFrame the builder returns
            // null, and that null is still handed to AddGeneratedData.
            var dataFrame = msg.Frame as DataFrame;
            if (dataFrame != null)
            {
                result = new Data();
                // SIP has no RTP header, so false drops those 12 bytes from every length field.
                // The record's direction picks downlink or uplink.
                result.AddData(BuildPcapHeaders(msg, msg.Payload.Count,
                    msg.MessageDirection == SipInfoDirection.Dl ? MessageDirection.Downlink : MessageDirection.Uplink,
                    ServiceType.QuavilorIms, false));
                result.AddData(msg.Payload.ToArray());
            }
            return result;
        }

        private static Data BuildNewDownlinkMessage(QualcommQuavilorImsStackRtpRxInfoMessage msg)
        {
            Data result = null;

            var dataFrame = msg.Frame as DataFrame;
            if (dataFrame != null)
            {
                result = new Data();
                result.AddData(BuildPcapHeaders(msg, msg.Payload.Count, MessageDirection.Downlink,
                    ServiceType.QuavilorImsMedia));
                // For media, the RTP header sits between the UDP header and the payload, using the
                // decoded payload type, sequence number, timestamp and SSRC.
                result.AddData(BuildRtpHeader(msg.PayloadType, msg.RtpSequenceNumber,msg.RtpTimestamp,msg.Ssrc).ToArray());
                result.AddData(msg.Payload.ToArray());
            }
            return result;
        }

        private static Data BuildNewUplinkMessage(QualcommQuavilorImsStackRtpTxInfoMessage msg)
        {
            Data result = null;

            var dataFrame = msg.Frame as DataFrame;
            if (dataFrame != null)
            {
                result = new Data();
                result.AddData(BuildPcapHeaders(msg, msg.Payload.Count, MessageDirection.Uplink,
                    ServiceType.QuavilorImsMedia));
                result.AddData(BuildRtpHeader(msg.PayloadType, msg.RtpSequenceNumber,msg.RtpTimestamp,msg.Ssrc).ToArray());
                result.AddData(msg.Payload.ToArray());
            }
            return result;
        }

        #endregion Methods
    }
}
