/*
 * Replaces an IP packet's payload with a consolidated TCP packet: the fixed IPv4 or IPv6 header is
 * copied in front of the TCP bytes, the header's length field is rewritten to match, and the
 * packet is decoded again from the new buffer so its parsed fields describe the combined bytes.
 */
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public static class IpPacketExtension
    {
        public static void UpdatePayload(this IpPacket value, TcpPacket consolidatedTcpPacket)
        {
            int packetLength = 0;
            byte[] updatedPacket = null;

            if (value.OptionalIPv4Header != null)
            {
                packetLength = IpPacket.Ipv4HeaderSize + consolidatedTcpPacket.Packet.Length;
                updatedPacket = new byte[packetLength];
                Array.Copy(value.Packet, 0, updatedPacket, 0, IpPacket.Ipv4HeaderSize);
                Array.Copy(consolidatedTcpPacket.Packet, 0, updatedPacket, IpPacket.Ipv4HeaderSize, consolidatedTcpPacket.Packet.Length);
                // The IPv4 total length sits big-endian in bytes 2 and 3 and counts the header as
                // well as the TCP bytes; only the low 16 bits of packetLength are kept.
                updatedPacket[2] = (byte)((packetLength >> 8) & 0xff);
                updatedPacket[3] = (byte)(packetLength & 0xff);
            }
            else if (value.OptionalIPv6Header != null)
            {
                packetLength = consolidatedTcpPacket.Packet.Length;
                updatedPacket = new byte[IpPacket.Ipv6HeaderSize + packetLength];
                Array.Copy(value.Packet, 0, updatedPacket, 0, IpPacket.Ipv6HeaderSize);
                Array.Copy(consolidatedTcpPacket.Packet, 0, updatedPacket, IpPacket.Ipv6HeaderSize, consolidatedTcpPacket.Packet.Length);
                // The IPv6 payload length in bytes 4 and 5 excludes the fixed header, so a
                // 1000-byte TCP packet (0x03E8) writes 0x03 then 0xE8.
                updatedPacket[4] = (byte)((consolidatedTcpPacket.Packet.Length >> 8) & 0xff);
                updatedPacket[5] = (byte)(consolidatedTcpPacket.Packet.Length & 0xff);
            }
            // With neither header present, updatedPacket stays null and the packet is left
            // untouched.
            if (updatedPacket != null)
            {
                var dataFrame = new DataFrame(updatedPacket, updatedPacket.Length);
                var cursor = new Cursor<byte>(updatedPacket.Length, false);
                var context = new DecoderContext();
                value.Decode(dataFrame, cursor, context);
            }
        }
    }
}
