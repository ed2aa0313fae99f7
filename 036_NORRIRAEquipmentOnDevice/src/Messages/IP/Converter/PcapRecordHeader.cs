using System;
using System.Linq;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
    /// <summary>
    /// This class represents the PCAP record header of a packet.
    /// http://wiki.wireshark.org/Development/LibpcapFileFormat#Record_.28Packet.29_Header
    /// </summary>
    internal class PcapRecordHeader
    {
        private const int PcapRecordHeaderLengthInBytes = 16;

        private byte[] timestampSeconds;
        private byte[] timestampMicroseconds;
        private byte[] includedLength;
        private byte[] actualLength;

        /// <summary>
        /// Initializes a new instance of the PcapRecordHeader class.
        /// </summary>
        /// <param name="data">
        /// The data captured from the device.
        /// </param>
        /// <param name="startIndex">
        /// The index in the data where the header starts.
        /// </param>
        internal PcapRecordHeader(byte[] data, int startIndex)
        {
            if (data != null)
            {
                //// Check for the required length
                if (data.Length >= startIndex + PcapRecordHeader.PcapRecordHeaderLengthInBytes)
                {
                    //// Get the TimestampSeconds from block data
                    this.TimestampSeconds = new byte[4];
                    Array.Copy(data, startIndex, this.TimestampSeconds, 0, 4);

                    //// Get the TimestampMicroseconds from block data
                    this.TimestampMicroseconds = new byte[4];
                    Array.Copy(data, startIndex + 4, this.TimestampMicroseconds, 0, 4);

                    //// Get the includedLength from block data  
                    this.IncludedLength = new byte[4];
                    Array.Copy(data, startIndex + 8, this.IncludedLength, 0, 4);

                    //// Get the actualLength from block data
                    this.ActualLength = new byte[4];
                    Array.Copy(data, startIndex + 12, this.ActualLength, 0, 4);
                }
            }
        }

        /// <summary>
        /// Gets the Timestamp Seconds.
        /// </summary>
        internal byte[] TimestampSeconds
        {
            get
            {
                return timestampSeconds;
            }

            private set
            {
                timestampSeconds = value;
            }
        }

        /// <summary>
        /// Gets the Timestamp Microseconds.
        /// </summary>
        internal byte[] TimestampMicroseconds
        {
            get
            {
                return timestampMicroseconds;
            }

            private set
            {
                timestampMicroseconds = value;
            }
        }

        /// <summary>
        /// Gets the Included Length.
        /// </summary>
        internal byte[] IncludedLength
        {
            get
            {
                return includedLength;
            }

            private set
            {
                includedLength = value;
            }
        }

        /// <summary>
        /// Gets the Actual Length.
        /// </summary>
        internal byte[] ActualLength
        {
            get
            {
                return actualLength;
            }

            private set
            {
                actualLength = value;
            }
        }

        /// <summary>
        /// Convert this time stamp into window file time.
        /// </summary>
        /// <returns>The time stamp as file time bytes in reversed order.</returns>
        internal byte[] ConvertToNorriraTimestamp()
        {
            uint pcapTimestampSeconds = BitConverter.ToUInt32(TimestampSeconds, 0);
            double pcapTimestampMicroseconds = BitConverter.ToUInt32(TimestampMicroseconds, 0) / 1000000.0;

            DateTime fileTimeStamp = PcapRecordHeader.UnixTimestampToDateTime(
                pcapTimestampSeconds + pcapTimestampMicroseconds);

            return Enumerable.Reverse(BitConverter.GetBytes(fileTimeStamp.ToFileTime())).ToArray();
        }

        /// <summary>
        /// Gets the Pcap Record Header Length in Bytes.
        /// </summary>
        /// <value>The Pcap Record Header Length</value>
        internal static int HeaderLength
        {
            get
            {
                return PcapRecordHeaderLengthInBytes;
            }
        }

        /// <summary>
        /// This function convert the given pcap time to DateTime.
        /// </summary>
        /// <param name="unixTimestamp">time in pcap format.</param>
        /// <returns>Data time converted value.</returns>
        private static DateTime UnixTimestampToDateTime(double unixTimestamp)
        {
            DateTime time;

            try
            {
                time = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                time = time.AddSeconds(unixTimestamp).ToLocalTime();
            }
            catch (ArgumentOutOfRangeException e)
            {
                Tracer.Write(
                    TraceCategory.XCal,
                    TraceEventType.Error,
                    e.ToString());
                return DateTime.Today;
            }

            return time;
        }
    }
}
