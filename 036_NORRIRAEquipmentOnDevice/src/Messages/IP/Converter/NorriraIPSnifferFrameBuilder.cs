/*
 * Turns one captured pcap record into a frame with a fixed layout: a seven-field sniffer header, a
 * rebuilt Ethernet header, then the packet payload. BuildFrame first has the data-link header
 * decoder read the header that follows the pcap record header, then appends the three parts in
 * turn. The decoder's header length, direction, MAC addresses and EtherType are read after that
 * call, so all of them describe the same record. If any part fails, including through a traced
 * ArgumentNullException, BuildFrame returns null.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
    using System;
    using System.Linq;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    internal class NorriraIPSnifferFrameBuilder
    {
        private const int EthernetFrameHeaderLength = 14;

        private const byte FormatVersion = 2;

        private const byte BitField = 0;

        private const byte VersionSpecific = 0;

        /// <summary>
        /// Shared by all calls. The ExtractHeaderInfo call in BuildFrame and the later reads of the
        /// decoder's properties must concern the same record.
        /// </summary>
        private readonly IDataLinkHeaderDecoder dataLinkHeaderDecoder;

        internal NorriraIPSnifferFrameBuilder(IDataLinkHeaderDecoder headerDecoder)
        {
            this.dataLinkHeaderDecoder = headerDecoder;
        }

        /// <summary>
        /// Null or empty records give null. ExtractHeaderInfo runs before the &amp;&amp; chain, but
        /// its result is tested only after the sniffer header is written. Because of
        /// short-circuiting, a false result keeps the Ethernet header and payload from being added,
        /// and the method returns null. Only ArgumentNullException is caught here; other exceptions
        /// propagate.
        /// </summary>
        internal DataFrame BuildFrame(byte[] pcapRecord)
        {
            try
            {
                if ((pcapRecord != null) && (pcapRecord.Length > 0))
                {
                    var frameData = new Data();
                    var headerInfoRetrieved = this.dataLinkHeaderDecoder.ExtractHeaderInfo(pcapRecord, PcapRecordHeader.HeaderLength);

                    if (this.AddIPSnifferHeader(frameData, pcapRecord) &&
                        (headerInfoRetrieved && this.AddEthernetHeader(frameData) && this.AddPayloadData(frameData, pcapRecord)))
                    {
                        return new DataFrame(frameData);
                    }
                }
            }
            catch (ArgumentNullException e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, e.ToString());
            }

            return null;
        }

        private bool AddIPSnifferHeader(Data frameData, byte[] pcapRecord)
        {
            try
            {
                // A record of 18 bytes or fewer writes nothing and returns false.
                if ((pcapRecord != null) && (pcapRecord.Length > 18))
                {
                    frameData.AddData(FormatVersion);

                    var pcapRecordHeader = new PcapRecordHeader(pcapRecord, 0);
                    frameData.AddData(pcapRecordHeader.ConvertToNorriraTimestamp());

                    // The length fields describe the frame with a 14-byte Ethernet header in place
                    // of the captured data-link header. For a decoder header length of 16 the
                    // adjustment is 2, so an included length of 100 is written as 98.
                    int headerLengthAdjustment = this.dataLinkHeaderDecoder.HeaderLength - EthernetFrameHeaderLength;
                    frameData.AddData(AdjustForDifferencesInDataLinkHeaderLength(pcapRecordHeader.IncludedLength, headerLengthAdjustment));
                    frameData.AddData(AdjustForDifferencesInDataLinkHeaderLength(pcapRecordHeader.ActualLength, headerLengthAdjustment));
                    frameData.AddData(BitField);
                    frameData.AddData((byte)(this.dataLinkHeaderDecoder.GetPacketDirection(pcapRecord)));
                    frameData.AddData(VersionSpecific);

                    return true;
                }
            }
            catch (ArgumentNullException e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Writes the destination MAC, the source MAC and the EtherType, which together make the
        /// 14-byte header that the length adjustment assumes.
        /// </summary>
        private bool AddEthernetHeader(Data frameData)
        {
            try
            {
                frameData.AddData(this.dataLinkHeaderDecoder.MacDestinationAddress.ToArray());
                frameData.AddData(this.dataLinkHeaderDecoder.MacSourceAddress.ToArray());
                frameData.AddData(this.dataLinkHeaderDecoder.EtherType);

                return true;
            }
            catch (ArgumentNullException e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, e.ToString());
            }

            return false;
        }

        private bool AddPayloadData(Data frameData, byte[] pcapRecord)
        {
            try
            {
                // The payload starts after both the pcap record header and the captured data-link
                // header. A record no longer than that offset has no payload and yields false.
                int headerOffset = PcapRecordHeader.HeaderLength + this.dataLinkHeaderDecoder.HeaderLength;
                if (pcapRecord.Length > headerOffset)
                {
                    frameData.AddData(pcapRecord, headerOffset, pcapRecord.Length - headerOffset);

                    return true;
                }
            }
            catch (ArgumentNullException e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Reads the first four bytes as a UInt32 in host byte order, subtracts the adjustment with
        /// Math.Max clamping at zero, and casts to ushort, which keeps only the low 16 bits of
        /// larger values. Reversing BitConverter's output puts the most significant byte first on a
        /// little-endian host, so 98 becomes 0x00, 0x62.
        /// </summary>
        private static byte[] AdjustForDifferencesInDataLinkHeaderLength(byte[] size, int headerLengthAdjustment)
        {
            uint length = BitConverter.ToUInt32(size.ToArray(), 0);
            ushort lengthAdjusted = (ushort)Math.Max(0, (int)length - headerLengthAdjustment);

            return Enumerable.Reverse(BitConverter.GetBytes(lengthAdjusted)).ToArray();
        }
    }
}
