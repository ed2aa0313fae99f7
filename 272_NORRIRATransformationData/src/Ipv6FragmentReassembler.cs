namespace NORRIRA.Transformation.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    using Microsoft.Practices.ObjectBuilder2;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Transformation.Data.Utils;

    /// <summary>
    /// Provide reassembly of IPv6 only fragments. Consequence is that IPv6-atomic-fragment will not be reassembled even though the RFC says so.
    /// All output messages are following the orginal messages sent order.
    /// </summary>
    internal class Ipv6FragmentReassembler
    {
        /// <summary>
        /// Defines the maximum size of the fragment buffer.
        /// </summary>
        private const int MaxFragmentBufferSize = 65536;

        /// <summary>
        /// The length of the fragment extension header.
        /// </summary>
        private const int FragmentExtensionHeaderLength = 8;

        /// <summary>
        /// The distance in bytes from the payload length field to the end of the fixed IPv6 header.
        /// </summary>
        private const int PayloadLengthFieldDistanceFromHeaderEnd = 36;

        /// <summary>
        /// The distance in bits from the next header field to the end of the fixed IPv6 header.
        /// </summary>
        private const int NextHeaderFieldDistanceFromHeaderEndInBits = 272;

        /// <summary>
        /// Defines the timeout of the fragment buffers.
        /// </summary>
        private static readonly TimeSpan Ipv6FragmentReassemblyTimeout = new TimeSpan(0, 1, 0);

        /// <summary>
        /// Stores the data of incoming fragmented IPv6 messages.
        /// </summary>
        private readonly Dictionary<Tuple<IPAddress, IPAddress, uint>, DataFragmentBuffer> fragmentBuffers;

        /// <summary>
        /// Remove any fragments which has been timed out from the fragment buffers to prevent memory leakage.
        /// </summary>
        private readonly TimeoutSupervisor<Tuple<IPAddress, IPAddress, uint>> timeoutSupervisor;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ipv6FragmentReassembler"/> class.
        /// </summary>
        public Ipv6FragmentReassembler()
        {
            // Keyed by source address, destination address and fragment identification, as
            // fragments of one packet share all three.
            this.fragmentBuffers = new Dictionary<Tuple<IPAddress, IPAddress, uint>, DataFragmentBuffer>();
            this.timeoutSupervisor = new TimeoutSupervisor<Tuple<IPAddress, IPAddress, uint>>();
        }

        /// <summary>
        /// Processes a message.
        /// </summary>
        /// <param name="msg">The message to be processed.</param>
        /// <param name="postAction">
        /// Where to post any complete messages found while processing the given message.
        /// The post action takes a complete UDP frame containing the reassembled data as input parameter.
        /// </param>
        public void Process(IPFragmentMessage msg, Action<Frame> postAction)
        {
            // A message without a fragment header gets identification 0. It still gets a buffer
            // below, and only the timeout removes that buffer.
            Tuple<IPAddress, IPAddress, uint> id = GetFragmentId(msg);

            // Remove fragment buffers which have been timed out to prevent memory leakage.
            timeoutSupervisor.Remove(msg.UtcTime.Time - Ipv6FragmentReassemblyTimeout)
                .ForEach(
                    timedoutId =>
                        {
                            // Time comes from message timestamps, not the clock. A buffer is
                            // dropped once its first fragment is more than one minute older than
                            // the current message.
                            this.fragmentBuffers.Remove(timedoutId);
                        });

            // Acquire and/or create a new buffer for the matching fragment id combo (based on ip address and ip identification).
            DataFragmentBuffer buffer;
            if (!this.fragmentBuffers.TryGetValue(id, out buffer))
            {
                // The buffer spans the whole 16-bit offset range. The largest offset field, 8191,
                // gives byte offset 65528.
                this.fragmentBuffers[id] = buffer = new DataFragmentBuffer(0, MaxFragmentBufferSize);

                // The buffer is new so we have to insert it to the timeout supervisor for future removal.
                this.timeoutSupervisor.Add(id, msg.UtcTime.Time);
            }

            // The callback gets the joined payload. It removes the entry first, so a later
            // fragment reusing the same id starts a fresh buffer.
            SendToBuffer(
                msg,
                buffer,
                (data, offset, count) =>
                    {
                        // Remove the fragment buffer when complete
                        fragmentBuffers.Remove(id);

                        // If buffer is complete and reassembly is successful, post the reassembled data (FragmentLength cannot be greater than 65535)
                        Frame complete = Reassemble(msg, data, offset, count);
                        // Null when the completing message has no IPv6 fragment header or is not a
                        // DataFrame. Nothing is posted then.
                        if (complete != null)
                        {
                            // When a complete message has been found, send it to the correct post method.
                            postAction(complete);
                        }
                    });
        }

        /// <summary>
        /// Sends the incoming message to its corresponding fragmentBuffer.
        /// </summary>
        /// <param name="msg">The message to be processed.</param>
        /// <param name="buffer">The buffer corresponding with the incoming message.</param>
        /// <param name="postAction">
        /// Where to post any complete messages found while processing the given message.
        /// </param>
        private static void SendToBuffer(IPFragmentMessage msg, DataFragmentBuffer buffer, Action<byte[], int, int> postAction)
        {
            if (msg.IPHeader.OptionalIPv6Header != null)
            {
                IeIPv6Header ip = msg.IPHeader.OptionalIPv6Header;
                if (msg.IPHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader != null)
                {
                    // The fragment offset field of the Fragment header
                    // is in 8 octet units - so we mutiply by 8
                    uint offset = ip.ExtensionHeaders.OptionalFragmentHeader.FragmentOffset * 8u;
                    // M flag 1 means more fragments follow. Any other value marks the last
                    // fragment.
                    bool lastFragment = ip.ExtensionHeaders.OptionalFragmentHeader.Mflag != 1;

                    // Get the data offset for this fragment (offset is in bytes) 
                    int fragmentStart = (ip.ExtensionHeaders.OptionalFragmentHeader.FragmentStartBitPosition.bitPosition + 7) / 8;

                    // The length of the data is the IPv6 payload length minus the length of the extension headers preceding the fragment data.
                    int fragmentLength = ip.Length - ((ip.ExtensionHeaders.OptionalFragmentHeader.FragmentStartBitPosition.bitPosition - ip.ExtensionHeaders.StartBitPosition.bitPosition + 7) / 8);

                    // Fragments not carried in a DataFrame are ignored, and their buffer waits for
                    // the timeout.
                    if (msg.Frame is DataFrame frame)
                    {
                        // The offset is in bytes. A field value of 185 places this data at byte
                        // 1480.
                        buffer.Post(frame.Data.GetInternalData(), fragmentStart, fragmentLength, offset, lastFragment, postAction);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a UDP frame containing the reassembled data.
        /// </summary>
        /// <param name="msg">The message to be processed.</param>
        /// <param name="reassembledData">
        /// The data that should be included in the refragmented IP datagram.
        /// The data contains all upper layers' headers + data and no lower layer's headers.
        /// </param>
        /// <param name="offset">The offset in bytes to where the reassembled data begins.</param>
        /// <param name="count">The number of bytes in the reassembled data.</param>
        /// <returns>A Frame containing the reassembled data. Note that no lower IP header is included.</returns>
        private static Frame Reassemble(IPFragmentMessage msg, byte[] reassembledData, int offset, int count)
        {
            DataFrame complete = null;
            if (msg.IPHeader.OptionalIPv6Header != null && msg.IPHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader != null && msg.Frame is DataFrame frame)
            {
                IeIPv6Header ip = msg.IPHeader.OptionalIPv6Header;

                // Get the data offset for this fragment (offset is in bytes) 
                int firstHeaderLength = (ip.ExtensionHeaders.OptionalFragmentHeader.FragmentStartBitPosition.bitPosition + 7) / 8;

                // The headers preceding the fragment header are kept, the fragment header itself is dropped.
                int reassambleDataLength = firstHeaderLength - FragmentExtensionHeaderLength;
                // Sized for the header prefix plus the reassembled payload.
                Core.Data ipPackage = new Core.Data(count + reassambleDataLength);
                // The prefix comes from the frame of the fragment that completed the buffer. It
                // covers everything up to the fragment header, lower layers included. For example,
                // data starting at byte 54 copies bytes 0 to 45 and drops 46 to 53.
                ipPackage.AddData(frame.Data.GetInternalData(), 0, reassambleDataLength);

                // Update the next header value
                int nextHeaderFieldIdx = GetNextHeaderFieldIndexPrecedingFragmentHeader(ip);
                // The fragment header is dropped, so the header before it must now point to what
                // the fragment header pointed to.
                ipPackage[nextHeaderFieldIdx] = ip.ExtensionHeaders.OptionalFragmentHeader.NextHeader;

                // Update the length field (which is equal to the kept extension headers plus the reassembled data length).
                // Note that the length field only contains the length of the fragmented IPv6 packet without the IPv6 header length.
                int extensionHeadersStart = (ip.ExtensionHeaders.StartBitPosition.bitPosition + 7) / 8;
                int lengthFieldPosition = extensionHeadersStart - PayloadLengthFieldDistanceFromHeaderEnd;
                int payloadLength = count + reassambleDataLength - extensionHeadersStart;
                // Written high byte first. For example, a length of 3000 gives 0x0B then 0xB8.
                ipPackage[lengthFieldPosition] = (byte)(payloadLength >> 8);
                ipPackage[lengthFieldPosition + 1] = (byte)payloadLength;
                // The payload goes straight after the prefix, where the fragment header used to
                // be.
                ipPackage.AddData(reassembledData, offset, count);
                // The new frame keeps the producer, time, session and provider instance of the
                // completing fragment.
                complete = new DataFrame(msg.ProducerIdentity, ipPackage, msg.UtcTime, msg.SessionIdentity)
                               {
                                   ProviderInstanceIdentity =
                                       msg.ProviderInstanceIdentity
                               };
            }

            return complete;
        }

        /// <summary>
        /// In order to be able to reconstruct the message, we must set the next fragment to the first header
        /// in the fragmentpayload. The returned value is the index which must be modified
        /// in order to make the message match the original port header.
        /// </summary>
        /// <param name="header">Header for which to determine the value of next header.</param>
        /// <returns>The index of the next header found preceeding the fragment header.</returns>
        private static int GetNextHeaderFieldIndexPrecedingFragmentHeader(IeIPv6Header header)
        {
            int prevHeaderStartBit;

            // Find the index of the next header value to modify
            int extensionsIndex =
                header.ExtensionHeaders.ExtensionHeaderStartBitPositions.ToList()
                    .FindIndex(t => t.Item1 == IPv6ExtensionHeader.FragmentHeader);
            // When the fragment header follows another extension header, that header's first byte
            // is the next-header field to change.
            if (extensionsIndex >= 1)
            {
                prevHeaderStartBit =
                    header.ExtensionHeaders.ExtensionHeaderStartBitPositions[extensionsIndex - 1].Item2;
            }
            else
            {
                // Index 0 or not found falls back to the fixed header's next-header field. It sits
                // 34 bytes (272 bits) before the end of the 40-byte header.
                prevHeaderStartBit = header.ExtensionHeaders.StartBitPosition.bitPosition
                                     - NextHeaderFieldDistanceFromHeaderEndInBits;
            }

            // The next-header field starts the extension header preceding the fragment header or lies within the generic ip header
            return (prevHeaderStartBit + 7) / 8;
        }

        /// <summary>
        /// Returns the id of the fragment.
        /// </summary>
        /// <param name="msg">The IP message.</param>
        /// <returns>A tuple of source and destination IP addresses and the fragment identification.</returns>
        private static Tuple<IPAddress, IPAddress, uint> GetFragmentId(IPFragmentMessage msg)
        {
            return
                Tuple.Create(
                    msg.GetSourceIPAddress(),
                    msg.GetDestinationIpAddress(),
                    GetFragmentIdentification(msg));
        }

        /// <summary>
        /// Returns the identification field of the message msg, or 0 if the msg is not fragmented.
        /// </summary>
        /// <param name="msg">The IP message.</param>
        /// <returns>The identification field value.</returns>
        private static uint GetFragmentIdentification(IPFragmentMessage msg)
        {
            if (msg.IPHeader.OptionalIPv6Header == null || msg.IPHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader == null)
            {
                // Unfragmented messages all share identification 0.
                return 0;
            }

            return msg.IPHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader.Identification;
        }
    }
}
