using System;
using System.Net;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using NORRIRA.Transformation.Data.Utils;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// Provides reassembly of fragmented IPv4 packets.
    /// </summary>
    internal class Ipv4FragmentReassembler
    {
        /// <summary>
        /// Maximum allowed fragment buffer size.
        /// </summary>
        private const int MaxFragmentBufferSize = 65536;

        /// <summary>
        /// Length of the ethernet header.
        /// </summary>
        private const int EthernetHeaderLength = 14;

        /// <summary>
        /// Timeout of fragmented messages (RFC 1122: between 60 and 120 seconds).
        /// </summary>
        private static readonly TimeSpan Ipv4FragmentReassemblyTimeout = new TimeSpan(0, 1, 0);

        /// <summary>
        /// Dictionary of buffered fragments, lists are sorted by offset and do not overlap or have gaps.
        /// </summary>
        private readonly Dictionary<Tuple<IPAddress, IPAddress, uint>, DataFragmentBuffer> fragmentBuffers;

        /// <summary>
        /// Time based supervisor for cleaning up old timed out fragments.
        /// </summary>
        private readonly TimeoutSupervisor<Tuple<IPAddress, IPAddress, uint>> timeoutSupervisor;

        public Ipv4FragmentReassembler()
        {
            this.fragmentBuffers = new Dictionary<Tuple<IPAddress, IPAddress, uint>, DataFragmentBuffer>();
            this.timeoutSupervisor = new TimeoutSupervisor<Tuple<IPAddress, IPAddress, uint>>();
        }

        public void Process(IPFragmentMessage msg, Action<Frame> postAction)
        {
            this.timeoutSupervisor.Remove(msg.UtcTime.Time - Ipv4FragmentReassemblyTimeout).ForEach(
                item =>
                {
                    // item timed out remove all fragments
                    this.fragmentBuffers.Remove(item);
                });

            var id = GetFragmentId(msg);

            DataFragmentBuffer fragmentBuffer;
            if (!this.fragmentBuffers.TryGetValue(id, out fragmentBuffer))
            {
                this.fragmentBuffers[id] = fragmentBuffer = new DataFragmentBuffer(0, MaxFragmentBufferSize);
                this.timeoutSupervisor.Add(id, msg.UtcTime.Time);
            }

            Action<byte[], int, int> action = (data, offset, count) =>
            {
                this.fragmentBuffers.Remove(id);

                Frame reassembledPacket = Reassemble(msg, data, offset, count);

                if (reassembledPacket != null)
                {
                    postAction(reassembledPacket);
                }
            };

            SendToBuffer(msg, fragmentBuffer, action);
        }

        private static void SendToBuffer(IPMessage msg, DataFragmentBuffer buffer, Action<byte[], int, int> postAction)
        {
            if (msg.IPHeader.OptionalIPv4Header == null)
            {
                // put this on a separate line so it fails on debugging, normally do nothing
                return;
            }

            var ipHeader = msg.IPHeader.OptionalIPv4Header;

            var fragmentOffset = ipHeader.FragmentOffset * 8u;
            bool lastFragment = (ipHeader.IP_Flags & 0x1) != 0x1;

            int DATASTART_IP = msg.IPHeader.OptionalIPv4Header.HeaderLength * 4;
            int DATALENGTH_IP = ipHeader.TotalLength - DATASTART_IP;

            int hsize = IeIPSnifferHeader.GetLengthInBits((int)((IPSnifferMessage)msg).IpSnifferHeader.HeaderType) / 8;
            int DATASTART_TCP = DATASTART_IP + Ipv4FragmentReassembler.EthernetHeaderLength + hsize;

            var dataFrame = msg.Frame as DataFrame;

            if (dataFrame == null)
            {
                // put this on a separate line so it fails on debugging, normally do nothing
                return;
            }

            buffer.Post(dataFrame.Data.GetInternalData(), DATASTART_TCP, DATALENGTH_IP, fragmentOffset, lastFragment, postAction);
        }

        /// <summary>
        /// Joins the fragments of one IP packet into a <see cref="DataFrame"/> (including the ethernet header).
        /// </summary>
        /// <param name="msg">A fragmented IP message. It is expected that this message is the frame 
        /// producing the fragmented data in <paramref name="reassembledData"/></param>
        /// <param name="reassembledData">The reassembled packet data (excluding the ethernet header)</param>
        /// <param name="offset">The offset within <paramref name="reassembledData"/> from which the data begins. 
        /// Data from <paramref name="reassembledData"/> will not be copied from before this offset.</param>
        /// <param name="count">Number of bytes to be copied from <paramref name="reassembledData"/>.</param>
        private static Frame Reassemble(IPMessage msg, byte[] reassembledData, int offset, int count)
        {
            Frame result = null;

            if (msg.IPHeader.OptionalIPv4Header != null &&
                msg.Frame is DataFrame)
            {
                var dataFrame = msg.Frame as DataFrame;
                int DATASTART_IP = msg.IPHeader.OptionalIPv4Header.HeaderLength * 4;
                int totalLength = count + DATASTART_IP;

                var data = new NORRIRA.Core.Data(totalLength);

                int hsize = IeIPSnifferHeader.GetLengthInBits((int)((IPSnifferMessage)msg).IpSnifferHeader.HeaderType) / 8;
                int DATASTART_TCP = DATASTART_IP + Ipv4FragmentReassembler.EthernetHeaderLength + hsize;

                // copy data headers but fix length and remove fragment flags
                data.AddData(dataFrame.Data.GetInternalData(), 0, DATASTART_TCP);

                int ipHeaderStart = EthernetHeaderLength + hsize;

                data[ipHeaderStart + 6] = 0;
                data[ipHeaderStart + 7] = 0;
                data[ipHeaderStart + 2] = (byte)(totalLength >> 8);
                data[ipHeaderStart + 3] = (byte)totalLength;

                data.AddData(reassembledData, offset, count);

                result = new DataFrame(msg.ProducerIdentity, data, msg.UtcTime, msg.SessionIdentity) { ProviderInstanceIdentity = msg.ProviderInstanceIdentity };
            }

            return result;
        }

        private static Tuple<IPAddress, IPAddress, uint> GetFragmentId(IPMessage msg)
        {
            return new Tuple<IPAddress, IPAddress, uint>(msg.GetSourceIPAddress(), msg.GetDestinationIpAddress(), GetFragmentIdentification(msg));
        }

        private static uint GetFragmentIdentification(IPMessage msg)
        {
            if (msg.IPHeader.OptionalIPv4Header == null)
            {
                // put this on a separate line so it fails on debugging, normally do nothing
                return 0;
            }

            return ((uint)msg.IPHeader.OptionalIPv4Header.IdentificationB1 << 8) + msg.IPHeader.OptionalIPv4Header.IdentificationB2;
        }
    }
}
