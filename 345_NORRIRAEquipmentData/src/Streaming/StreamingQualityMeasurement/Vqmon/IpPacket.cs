/*
 * Decodes one IP packet from a frame at the cursor: it reads the 4-bit version, decodes the
 * matching IPv4 or IPv6 header, sizes the whole-packet and payload buffers from that header's
 * length fields, and copies both out of the frame if enough bytes remain. Until Decode has run,
 * every property is null or zero. Afterwards only the header for the decoded version is set.
 * Wherever the header decoder leaves the cursor is taken as the start of the payload.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using Decoder.Framework;
    using Decoder.Messages.Data;
    using DataModel;

    /// <summary>
    /// Process IP packet.
    /// </summary>
    public class IpPacket
    {
        /// <summary>
        /// Fixed IPv6 header length, added to the IPv6 payload length to size the whole packet.
        /// </summary>
        internal static readonly int Ipv6HeaderSize = 40;
        internal static readonly int Ipv4HeaderSize = 20;
        /// <summary>
        /// Smallest payload accepted, so the payload can hold at least a 20-byte TCP header.
        /// </summary>
        internal static readonly int Ipv4TcpHeaderSize = 20;
        private byte version;
        private IeIPv4Header optionalIPv4Header = null;
        private IeIPv6Header optionalIPv6Header = null;
        private byte[] payloads = null;
        private byte[] packet = null;

        /// <summary>
        /// Gets IP version.
        /// </summary>
        public byte Version
        {
            get
            {
                return version;
            }
            private set
            {
                version = value;
            }
        }

        /// <summary>
        /// Gets optional IPv4 header.
        /// </summary>
        [System.CLSCompliant(false)]
        public IeIPv4Header OptionalIPv4Header
        {
            get
            {
                return optionalIPv4Header;
            }
            private set
            {
                optionalIPv4Header = value;
            }
        }

        /// <summary>
        /// Gets optional IPv6 header.
        /// </summary>
        [System.CLSCompliant(false)]
        public IeIPv6Header OptionalIPv6Header
        {
            get
            {
                return optionalIPv6Header;
            }
            private set
            {
                optionalIPv6Header = value;
            }
        }

        /// <summary>
        /// Gets IP payloads.
        /// </summary>
        public byte[] Payloads
        {
            get
            {
                return payloads;
            }
            private set
            {
                payloads = value;
            }
        }

        /// <summary>
        /// Gets IP packet.
        /// </summary>
        public byte[] Packet
        {
            get
            {
                return packet;
            }
            private set
            {
                packet = value;
            }
        }

        /// <summary>
        /// Decode IP packet.
        /// </summary>
        /// <param name="frame">Full byte array <see cref="DataFrame"/>.</param>
        /// <param name="cursor"><see cref="Cursor"/> which is pointing to the current operating byte in full byte array from frame.</param>
        /// <param name="context">Decoding context.</param>
        /// <returns>Shows whether the decoding is successful of not.</returns>
        [System.CLSCompliant(false)]
        public bool Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bool result = false;
            // Start of the IP header, kept so the whole packet can be copied from here after the
            // header decoders move the cursor.
            int index = cursor.ArrayIndex;

            Version = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            if (Version == 4)
            {
                OptionalIPv4Header = new IeIPv4Header();
                OptionalIPv4Header.Decode(frame, cursor, context);
                // HeaderLength counts 32-bit words, so HeaderLength * 32 / 8 gives bytes. For
                // example, HeaderLength 5 and TotalLength 60 give a 60-byte Packet and a 40-byte
                // Payloads. If the header is longer than the total, no arrays are made and Decode
                // returns false.
                if (OptionalIPv4Header.HeaderLength * 32 / 8 <= OptionalIPv4Header.TotalLength)
                {
                    Packet = new byte[OptionalIPv4Header.TotalLength];
                    Payloads = new byte[OptionalIPv4Header.TotalLength - OptionalIPv4Header.HeaderLength * 32 / 8];
                }
            }
            else if (Version == 6)
            {
                OptionalIPv6Header = new IeIPv6Header();
                OptionalIPv6Header.Decode(frame, cursor, context);
                // Length covers only what follows the fixed header, so Length 100 gives a 140-byte
                // Packet.
                Packet = new byte[IpPacket.Ipv6HeaderSize + OptionalIPv6Header.Length];
                Payloads = new byte[OptionalIPv6Header.Length];
            }

            // Check for sufficient data
            if (Payloads != null && Packet != null && Payloads.Length >= Ipv4TcpHeaderSize && Payloads.Length <= frame.Length - cursor.ArrayIndex && Packet.Length <= frame.Length - index)
            {
                // Reached only if both arrays exist and both fit in the bytes left in the frame.
                // Otherwise nothing is copied, but Version and the header stay set.
                result = true;

                System.Array.Copy(frame.Data.ToArray(), index, Packet, 0, Packet.Length);
                System.Array.Copy(frame.Data.ToArray(), cursor.ArrayIndex, Payloads, 0, Payloads.Length);
            }

            return result;
        }
    }
}
