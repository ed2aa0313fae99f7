/*
 * Packs captured packets into IP sniffer data frames and parses IP and transport headers out of
 * captured bytes. The CreateFrame overloads put a fixed header before the packet bytes and wrap
 * the result in a DataFrame from the IPSniffer producer. That header holds a type byte, a
 * big-endian timestamp split into two 32-bit halves, captured and real sizes, service type,
 * direction, session identity and filter mode; one overload also inserts a synthetic Ethernet
 * header. GetFrameInformation and UpdateFrameInformation share one parse. It skips the link-layer
 * header by media type, then measures IPv4 or IPv6 and UDP or TCP headers to get header size,
 * payload sizes, TCP flags and sequence numbers. All members are static and keep no state between
 * calls.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using microOLAP.PSSDK;
    using System;
    using System.Runtime.InteropServices;

    internal static class Helper
    {
        /// <summary>
        /// Written as the first byte of every header built by CreateFrameBuffer.
        /// </summary>
        private const byte IPSniffHeaderType = 0x04;

        /// <summary>
        /// Each address follows the previous field's size, so the offsets are 0, 1, 5, 9, 11, 13,
        /// 14, 15 and 19, and FrameHeaderLength comes to 20 bytes.
        /// </summary>
        private const int HeaderTypeByteAddress       = 0;
        private const int TimeStampHighOrderByteAddress  = HeaderTypeByteAddress + sizeof(byte);
        private const int TimeStampLowOrderByteAddress   = TimeStampHighOrderByteAddress + sizeof(uint);
        private const int CapturedPacketSizeByteAddress  = TimeStampLowOrderByteAddress + sizeof(uint);
        private const int RealPacketSizeByteAddress      = CapturedPacketSizeByteAddress + sizeof(ushort);
        private const int ServiceTypeByteAddress         = RealPacketSizeByteAddress + sizeof(ushort);
        private const int IPSnifferDirectionByteAddress  = ServiceTypeByteAddress + sizeof(byte);
        private const int ServiceSessionIdentityByteAddress  = IPSnifferDirectionByteAddress + sizeof(byte);
        private const int IPSnifferFilterModeByteAddress = ServiceSessionIdentityByteAddress + sizeof(uint);
        private const int FrameHeaderLength              = IPSnifferFilterModeByteAddress + sizeof(byte);

        /// <summary>
        /// Input with fewer bytes than this after packetOffset is not parsed and yields an all-zero
        /// FrameInformation.
        /// </summary>
        private const int MinFrameInformationLength = 15;
        /// <summary>
        /// Media type value that selects the 64-byte Wi-Fi header path in GetMediaTypeHeaderLength.
        /// </summary>
        private const byte WlanMediaType       = 16;

        private const int EthernetHeaderLength = 14;
        private const int WifiHeaderLength     = 64;
        private const ushort EthernetTypeIPv4  = 0x0800;
        private const ushort EthernetTypeIPv6  = 0x86dd;
        private const int IPv4HeaderLength     = 20;
        private const int IPv6HeaderLength     = 40;
        /// <summary>
        /// Versions are pre-shifted into the high nibble so they compare directly with a first IP
        /// byte masked by 0xF0.
        /// </summary>
        private const byte IPv4Version         = 4 << 4;
        private const byte IPv6Version         = 6 << 4;
        private const byte IPv4ProtocolOffset  = 9;
        private const byte IPv6ProtocolOffset  = 6;
        private const byte Tcp                 = 6;
        private const byte Udp                 = 17;
        private const int UdpHeaderLength      = 8;
        private const int MinTcpHeaderLength   = 20;
        /// <summary>
        /// Offset of the TCP byte whose high nibble gives the header length in 32-bit words.
        /// </summary>
        private const int TcpDataOffset        = 12;

        public static DataFrame CreateFrame(IPSnifferFrameHeader frameHeader, byte[] dataBuffer, int dataBufferLength)
        {
            // Copies the whole buffer, starting at index 0.
            return CreateFrame(frameHeader, dataBuffer, 0, dataBufferLength);
        }

        public static DataFrame CreateFrame(PacketFrame packetFrame)
        {
            // PreHeaderSize becomes the start offset, and the four-argument overload copies from
            // there up to Size.
            return CreateFrame(packetFrame.FrameHeader, packetFrame.Data, packetFrame.PreHeaderSize, packetFrame.Size);
        }

        /// <summary>
        /// The copy length is dataBufferLength - offset, so dataBufferLength acts as an end index
        /// rather than a count.
        /// </summary>
        public static DataFrame CreateFrame(IPSnifferFrameHeader frameHeader, byte[] dataBuffer, int offset, int dataBufferLength)
        {
            byte[] ethernetHeader = null;
            ushort ethernetHeaderLength = 0;

            // The synthetic header is left zero except for EtherType 0x0800 in bytes 12-13.
            if (frameHeader.GenerateEthernetHeader)
            {
                ethernetHeaderLength = EthernetHeaderLength;
                ethernetHeader = new byte[ethernetHeaderLength];
                // Ethertype field
                ethernetHeader[12] = 0x08;   // IP (0x0800)
                ethernetHeader[13] = 0x00;   // IP (0x0800)

                // Both sizes are raised before ToByteArray so the serialized header counts the 14
                // inserted bytes.
                frameHeader.CapturedPackageSize += ethernetHeaderLength;
                frameHeader.RealPackageSize     += ethernetHeaderLength;
            }

            byte[] headerByteArray = frameHeader.ToByteArray();

            // Each size is lowered again by the amount added, so frameHeader is unchanged after
            // the call; with no Ethernet header the amount is zero.
            frameHeader.RealPackageSize -= ethernetHeaderLength;

            Data data = new Data(headerByteArray.Length + ethernetHeaderLength + dataBufferLength);
            data.AddData(headerByteArray);

            if (ethernetHeaderLength > 0)
            {
                frameHeader.CapturedPackageSize -= ethernetHeaderLength;
                data.AddData(ethernetHeader);
            }

            data.AddData(dataBuffer, offset, dataBufferLength - offset);

            // The halves are recombined into a FILETIME tick count, and the mask keeps the low
            // half to 32 bits; high 1 and low 0 give 4294967296 ticks.
            long             fileTimeUtc = ((long)frameHeader.TimeStampHighOrder << 32) | (frameHeader.TimeStampLowOrder & 0xffffffffL);
            DateTime         utcTime = DateTime.FromFileTimeUtc(fileTimeUtc);

            return new DataFrame(ProducerIdentity.IPSniffer, data, new UtcTime(utcTime), (int)frameHeader.ServiceSessionIdentity);
        }

        /// <summary>
        /// Sizes the buffer as 20 header bytes plus packetSize and fills the header in place. The
        /// packet is then copied from unmanaged memory right after the header.
        /// </summary>
        public static DataFrame CreateFrame(HNPacket packet, IntPtr packetData, ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity, uint packetSize, IPSniffingFilter filterMode)
        {
            Data data = new Data((int)packetSize + FrameHeaderLength);
            // Writes go straight into the Data object's internal array, and SetData hands it back
            // afterwards.
            byte[] buffer = data.GetInternalData();
            CreateFrameBuffer(packet, serviceType, direction, serviceSessionIdentity, ref buffer, packetSize, filterMode);
            Marshal.Copy(packetData, buffer, FrameHeaderLength, (int)packetSize);
            data.SetData(buffer);

            return new DataFrame(ProducerIdentity.IPSniffer, data, serviceSessionIdentity);
        }

        /// <summary>
        /// The header is laid out in the byte order the constants define, with multi-byte fields
        /// big-endian. Both sizes are cut to 16 bits, so a packetSize of 70000 is stored as 4464.
        /// </summary>
        public static void CreateFrameBuffer(HNPacket packet, ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity, 
                                             ref byte[] buffer, uint packetSize, IPSniffingFilter filterMode)
        {
            buffer[HeaderTypeByteAddress] = IPSniffHeaderType;
            // The 64-bit timestamp is split so CreateFrame and the parsers can rebuild it from the
            // two halves.
            uint timestampHigh = (uint)(packet.TimeStamp >> 32);
            uint timestampLow = (uint)(packet.TimeStamp & uint.MaxValue);
            DataBitConverter.FromUInt32BigEndian((uint)timestampHigh, buffer, TimeStampHighOrderByteAddress);
            DataBitConverter.FromUInt32BigEndian((uint)timestampLow, buffer, TimeStampLowOrderByteAddress);
            DataBitConverter.FromUInt16BigEndian((ushort)packetSize, buffer, CapturedPacketSizeByteAddress);
            // The captured size comes from the argument, while the real size comes from the packet
            // itself.
            DataBitConverter.FromUInt16BigEndian((ushort)packet.PacketSize, buffer, RealPacketSizeByteAddress);
            buffer[ServiceTypeByteAddress] = (byte)serviceType;
            buffer[IPSnifferDirectionByteAddress] = (byte)direction;
            DataBitConverter.FromUInt32BigEndian((uint)serviceSessionIdentity, buffer, ServiceSessionIdentityByteAddress);
            buffer[IPSnifferFilterModeByteAddress] = (byte)filterMode;
        }

        /// <summary>
        /// Returns null without a header and zeros for short input. packetOffset is passed by ref
        /// to IsIPv4 and IsIPv6, which may move it past the link-layer header so later reads start
        /// at the IP header.
        /// </summary>
        public static FrameInformation GetFrameInformation(byte[] frame, int frameLength, int packetOffset, 
                                                           IPSnifferFrameHeader frameHeader)
        {
            if (frameHeader == null)
            {
                return null;
            }

            if ((frameLength - packetOffset) < MinFrameInformationLength)
            {
                return new FrameInformation(0, 0, false, null, 0, 0, 0, 0);
            }

            int                headerSize = 0;
            int                protocolOffset = IPv4ProtocolOffset;
            int                payloadSize = 0;
            int                ipPayloadSize = 0;
            int                tcpPayloadSize = 0;
            byte               tcpFlags = 0x00;
            bool               hasPayload = false;
            UInt32             sequenceNumber = 0;
            UInt32             acknowledgementNumber = 0;
            // Starting at frameLength means a frame that is neither IPv4 nor IPv6 falls into the
            // else branch and is counted as all header.
            int                headerOffset = frameLength;

            if (IsIPv4(frame, ref packetOffset, frameHeader.MediaType))
            {
                // The IHL nibble counts 32-bit words, so a first byte of 0x45 puts the transport
                // header 20 bytes in.
                headerOffset = packetOffset + (frame[packetOffset] & 0x0F) * 4;
                if (packetOffset + 3 < frameLength)
                {
                    int length = ((frame[packetOffset + 2] << 8) & 0xFF00) | frame[packetOffset + 3];
                    // Bytes 2-3 hold the IPv4 total length, which includes the header, so the
                    // header length given by the IHL field is taken off.
                    ipPayloadSize = length - (headerOffset - packetOffset);
                }
            }
            else if (IsIPv6(frame, ref packetOffset, frameHeader.MediaType))
            {
                // Only the fixed 40-byte header is skipped; the next-header byte at offset 6 is
                // taken as the transport protocol.
                headerOffset = packetOffset + IPv6HeaderLength;
                protocolOffset = IPv6ProtocolOffset;
                if (packetOffset + 4 + 1 < frameLength)
                {
                    // The IPv6 payload length field already excludes the fixed header, so it is
                    // used as it stands.
                    ipPayloadSize = ((frame[packetOffset + 4] << 8) & 0xFF00) | frame[packetOffset + 4 + 1];
                }
            }

            if (headerOffset < frameLength)
            {
                int dataOffset = 0;
                byte protocol = frame[packetOffset + protocolOffset];
                int payloadOffset = frameLength;

                if (protocol == Udp)      // UDP
                {
                    // The UDP header is a fixed 8 bytes.
                    payloadOffset = headerOffset + UdpHeaderLength;
                }
                else if (protocol == Tcp)  // TCP
                {
                    // TCP fields are read only when a full 20-byte header is present. Otherwise
                    // payloadOffset stays at frameLength and no payload is reported.
                    if (frameLength >= (headerOffset + MinTcpHeaderLength))
                    {
                        // A byte of 0x50 gives 5 words, which is a 20-byte TCP header.
                        dataOffset = (frame[headerOffset + TcpDataOffset] >> 4) * 4;

                        payloadOffset = headerOffset + dataOffset;
                        tcpFlags      = frame[headerOffset + 13];
                        Cursor cursor = new Cursor<byte>(frame.Length, false);

                        // The cursor starts at TCP header + 4, so the two reads take the sequence
                        // number and then the acknowledgement number at + 8.
                        cursor.ArrayIndex += headerOffset + 4;
                        sequenceNumber = DataBitConverter.ToUInt32BigEndian(frame, cursor);
                        acknowledgementNumber = DataBitConverter.ToUInt32BigEndian(frame, cursor);
                    }
                }

                // If payloadOffset lies past the captured bytes, as with a cut-off UDP header, the
                // header size falls back to the end of the IP header.
                headerSize = payloadOffset > frameLength ? headerOffset : payloadOffset;
                hasPayload      = frameLength > payloadOffset;

                if (hasPayload)
                {
                    payloadSize = frameLength - payloadOffset;
                    // For UDP, dataOffset stays 0, so the value equals the IP payload size. For
                    // TCP, a 40-byte IP payload minus a 20-byte header gives 20. payloadSize
                    // counts captured bytes instead, so the two can differ on truncated frames.
                    tcpPayloadSize = ipPayloadSize - dataOffset;
                }
            }
            else
            {
                headerSize = frameLength;
            }

            long      fileTimeUtc = ((long)frameHeader.TimeStampHighOrder << 32) |
                                    (frameHeader.TimeStampLowOrder & 0xffffffffL);
            DateTime  utcTime = DateTime.FromFileTimeUtc(fileTimeUtc);

            return new FrameInformation(headerSize, tcpFlags, hasPayload, new UtcTime(utcTime, null), payloadSize, tcpPayloadSize, sequenceNumber, acknowledgementNumber);
        }

        /// <summary>
        /// Runs the same parse as GetFrameInformation but writes into the caller's object, creating
        /// one when it is null. For short input it calls Clear and returns.
        /// </summary>
        public static void UpdateFrameInformation(byte[] frame, int frameLength, int packetOffset,
                                                  IPSnifferFrameHeader frameHeader, ref FrameInformation frameInformation)
        {
            if (frameInformation == null)
            {
                frameInformation = new FrameInformation(0, 0, false, null, 0, 0, 0, 0);
            }

            if ((frameLength - packetOffset) < MinFrameInformationLength)
            {
                frameInformation.Clear();
                return;
            }

            int                headerSize = 0;
            int                protocolOffset = IPv4ProtocolOffset;
            int                payloadSize = 0;
            int                ipPayloadSize = 0;
            int                tcpPayloadSize = 0;
            byte               tcpFlags = 0x00;
            bool               hasPayload = false;
            UInt32             sequenceNumber = 0;
            UInt32             acknowledgementNumber = 0;
            int                headerOffset = frameLength;

            if (IsIPv4(frame, ref packetOffset, frameHeader.MediaType))
            {
                headerOffset = packetOffset + (frame[packetOffset] & 0x0F) * 4;
                if (packetOffset + 3 < frameLength)
                {
                    int length = ((frame[packetOffset + 2] << 8) & 0xFF00) | frame[packetOffset + 3];
                    ipPayloadSize = length - (headerOffset - packetOffset);
                }
            }
            else if (IsIPv6(frame, ref packetOffset, frameHeader.MediaType))
            {
                headerOffset = packetOffset + IPv6HeaderLength;
                protocolOffset = IPv6ProtocolOffset;
                if (packetOffset + 4 + 1 < frameLength)
                {
                    ipPayloadSize = ((frame[packetOffset + 4] << 8) & 0xFF00) | frame[packetOffset + 4 + 1];
                }
            }

            if (headerOffset < frameLength)
            {
                int dataOffset = 0;
                byte protocol = frame[packetOffset + protocolOffset];
                int payloadOffset = frameLength;

                if (protocol == Udp)      // UDP
                {
                    payloadOffset = headerOffset + UdpHeaderLength;
                }
                else if (protocol == Tcp)  // TCP
                {
                    if (frameLength >= (headerOffset + MinTcpHeaderLength))
                    {
                        dataOffset = (frame[headerOffset + TcpDataOffset] >> 4) * 4;

                        payloadOffset = headerOffset + dataOffset;
                        tcpFlags      = frame[headerOffset + 13];
                        Cursor cursor = new Cursor<byte>(frame.Length, false);

                        cursor.ArrayIndex += headerOffset + 4;
                        sequenceNumber = DataBitConverter.ToUInt32BigEndian(frame, cursor);
                        acknowledgementNumber = DataBitConverter.ToUInt32BigEndian(frame, cursor);
                    }
                }

                headerSize = payloadOffset > frameLength ? headerOffset : payloadOffset;
                hasPayload      = frameLength > payloadOffset;

                if (hasPayload)
                {
                    payloadSize = frameLength - payloadOffset;
                    tcpPayloadSize = ipPayloadSize - dataOffset;
                }
            }
            else
            {
                headerSize = frameLength;
            }

            long      fileTimeUtc = ((long)frameHeader.TimeStampHighOrder << 32) |
                                    (frameHeader.TimeStampLowOrder & 0xffffffffL);
            DateTime  utcTime = DateTime.FromFileTimeUtc(fileTimeUtc);

            // All eight fields are overwritten so no values from an earlier frame remain.
            frameInformation.HeaderSize = headerSize;
            frameInformation.TcpFlags = tcpFlags;
            frameInformation.HasPayload = hasPayload;
            frameInformation.FrameTime = new UtcTime(utcTime);
            frameInformation.PayloadSize = payloadSize;
            frameInformation.TcpPayloadSize = tcpPayloadSize;
            frameInformation.SequenceNumber = sequenceNumber;
            frameInformation.AcknowledgementNumber = acknowledgementNumber;
        }

        public static byte GetTcpFlags()
        {
            // Reads no input and returns 0.
            byte tcpflags = 0;

            return tcpflags;
        }

        public static int GetEthernetHeaderLength()
        {
            return EthernetHeaderLength;
        }

        /// <summary>
        /// For WLAN the length is 64 bytes, plus 2 when bits 3 and 7 of the byte at offset + 32 are
        /// both set. If that byte is past the end of the frame, 64 is returned. Every other media
        /// type gets 14.
        /// </summary>
        public static byte GetMediaTypeHeaderLength(byte mediaType, byte[] frame, int offset)
        {
            switch (mediaType)
            {
                case WlanMediaType:
                    byte headerLength = WifiHeaderLength;

                    if (offset + 32 >= frame.Length)
                    {
                        return headerLength;
                    }

                    byte frameControl = frame[offset + 32];

                    int order = (frameControl >> 3) & 0x1;

                    int wep = (frameControl >> 7) & 0x1;

                    if (order == 1 && wep == 1)
                    {
                        headerLength += 2;
                    }

                    return headerLength;
                default:
                    break;
            }

            return 14;
        }

        private static bool IsIPv4(byte[] frame, ref int offset, byte mediaType)
        {
            return CheckPacketType(EthernetTypeIPv4, IPv4Version, frame, ref offset, mediaType);
        }

        private static bool IsIPv6(byte[] frame, ref int offset, byte mediaType)
        {
            return CheckPacketType(EthernetTypeIPv6, IPv6Version, frame, ref offset, mediaType);
        }

        /// <summary>
        /// The type field is taken as the last two bytes of the link-layer header, which for
        /// Ethernet are bytes 12-13. A match needs that type and the right version nibble in the
        /// byte after the header, and only then is offset moved forward.
        /// </summary>
        private static bool CheckPacketType(ushort  ethernetFrameType, byte ipVersion, 
                                    byte[] frame,  ref int offset, byte mediaType)
        {
            byte mt = GetMediaTypeHeaderLength(mediaType, frame, offset);
            int pos = offset + mt - 2;

            // Guards the read of the first byte after the link-layer header.
            if (offset + mt < frame.Length)
            {
                int frameType = (frame[pos] << 8) | frame[pos + 1];

                if (frameType == ethernetFrameType && (frame[offset + mt] & 0xF0) == ipVersion)
                {
                    offset = offset + mt;

                    return true;
                }
            }

            // Otherwise a frame that starts directly with an IP header is accepted by its version
            // nibble alone, with offset left unchanged. This lets IsIPv6 re-check from the same
            // offset after IsIPv4 fails.
            return (frame[offset] & 0xF0) == ipVersion;
        }
    }
}
