/*
 * Collects capture bytes that arrive in chunks, cuts them into complete pcap records and turns
 * each record into a DataFrame. Each call to GetPcapFrames adds the chunk to a shared buffer. A
 * pcap global header at the start of the buffer picks the data-link decoder and is then stripped.
 * After that, the code keeps reading the 16-byte record header at the front of the buffer. A
 * complete record, header included, is copied out and trimmed off; an incomplete one stays
 * buffered for the next call, and a record that fails validation empties the buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
    /// <summary>
    /// The PCAP extractor extracts the PCAP record from the Buffer.
    /// </summary>
    internal class PcapRecordExtractor
    {
        /// <summary>
        /// Holds bytes received across calls. Records always start at its front because each
        /// complete record and any global header are trimmed from the left.
        /// </summary>
        private readonly NORRIRA.Core.Data buffer;
        private HashSet<EthernetAddress> macAddresses;
        /// <summary>
        /// Starts as a Linux cooked decoder and is replaced only when a global header names link
        /// type 1 or 113.
        /// </summary>
        private IDataLinkHeaderDecoder dataLinkHeaderDecoder;

        /// <summary>
        /// Within a record header, offset 0 holds the seconds timestamp, offset 8 the captured
        /// length and offset 12 the original length.
        /// </summary>
        private const int PcapRecordHeaderLengthInBytes = 16;
        private const int CapturedBytesOffset = 8;
        private const int ActualBytesOffset = 12;
        private const int TimesStampOffset = 0;

        private static readonly byte[] PcapMagicNumber;
        private static readonly byte[] PcapMagicNumberSwapped;

        /// <summary>
        /// Sets the mac address information.
        /// </summary>
        /// <param name="newMacAddresses">The new mac addresses.</param>
        internal void SetMacAddressInformation(HashSet<EthernetAddress> newMacAddresses)
        {
            // Affects only Ethernet decoders created after this call, since the set is passed in
            // when ProcessPossibleFileHeader builds the decoder.
            macAddresses = newMacAddresses;
        }

        /// <summary>
        /// Get the pcap frames.
        /// </summary>
        /// <param name="data">The received data.</param>
        /// <returns>An enumerable DataFrame.</returns>
        internal IEnumerable<DataFrame> GetPcapFrames(Data data)
        {
            // Because this is an iterator, nothing here runs, not even buffering, until the result
            // is enumerated. A null chunk yields nothing.
            if (data != null)
            {
                Tracer.Write(
                    TraceCategory.XCal,
                    TraceEventType.Warning,
                    "Buffer data:{0}",
                    new object[]
                    {
                        string.Concat(from byte b in data.ToArray() select "\\x" + b.ToString("X2"))
                    });

                buffer.AddData(data);

                Tracer.Write(
                    TraceCategory.XCal,
                    TraceEventType.Warning,
                    "Buffer Count:{0}, Buffer Data:{1}",
                    new object[]
                    {
                        buffer.Count,
                        string.Concat(from byte b in data.ToArray() select "\\x" + b.ToString("X2"))
                    });

                // Runs after the chunk is buffered so that a global header at the front can be
                // trimmed before records are parsed. The builder is created afterwards so it gets
                // the decoder just chosen.
                ProcessPossibleFileHeader(data);
                NorriraIPSnifferFrameBuilder builder = new NorriraIPSnifferFrameBuilder(dataLinkHeaderDecoder);
                foreach (byte[] packetData in ExtractPcapRecord())
                {
                    DataFrame frame = builder.BuildFrame(packetData);
                    // Frames the builder returns as null are dropped without a trace.
                    if (frame != null)
                    {
                        yield return frame;
                    }
                }
            }
        }

        private IEnumerable<byte[]> ExtractPcapRecord()
        {
            // The test is strictly greater, so a buffer holding exactly one 16-byte header with no
            // payload waits for more data.
            while (buffer.Count > PcapRecordHeaderLengthInBytes)
            {
                byte[] packetData = null;

                try
                {
                    byte[] bufferAsArray = buffer.GetInternalData();

                    uint timeStamp = BitConverter.ToUInt32(bufferAsArray, TimesStampOffset);
                    uint capturedBytes = BitConverter.ToUInt32(bufferAsArray, CapturedBytesOffset);
                    uint actualBytes = BitConverter.ToUInt32(bufferAsArray, ActualBytesOffset);

                    if (!PcapRecordExtractor.ValidatePacket(this.buffer, timeStamp, capturedBytes, actualBytes))
                    {
                        // Once a header is rejected the record boundary is lost, so all buffered
                        // bytes are discarded rather than searched for the next record.
                        this.buffer.Clear();
                        break;
                    }

                    // The copied record keeps its header. For example, capturedBytes 60 gives a
                    // packetSize of 76, and with only 70 bytes buffered the loop stops and waits
                    // for the next chunk.
                    int packetSize = PcapRecordHeaderLengthInBytes + (int)capturedBytes;

                    if (bufferAsArray.Length >= packetSize)
                    {
                        packetData = new byte[packetSize];
                        Array.Copy(bufferAsArray, 0, packetData, 0, packetSize);

                        this.buffer.TrimLeft(packetSize);
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception e)
                {
                    // The exception is only logged. packetData stays null, so nothing is yielded
                    // on this pass and the loop tests the buffer again.
                    Tracer.Write(
                        TraceCategory.XCal,
                        TraceEventType.Warning,
                        "There is a possibility of corupted data in buffer:{0},Exception:{1}",
                        new object[] { this.buffer, e });
                }

                if (packetData != null)
                {
                    yield return packetData;
                }
            }

            yield break;
        }

        private void ProcessPossibleFileHeader(Data data)
        {
            if ((data != null) && (data.Count >= PcapMagicNumber.Length))
            {
                // A cheap first-byte check against both magic byte orders, made before all four
                // bytes are compared.
                if ((data[0] == 0xD4) || (data[0] == 0xA1))
                {
                    Data magicNumber = data.GetData(0, 4);
                    byte[] magicNumberData = magicNumber.GetInternalData();
                    // Nothing is done unless the whole global header arrived within this same
                    // chunk.
                    if (data.Count >= PcapGlobalHeader.HeaderLength)
                    {
                        uint linkLayerType;
                        if (magicNumberData.SequenceEqual(PcapMagicNumberSwapped) ||
                            magicNumberData.SequenceEqual(PcapMagicNumber))
                        {
                            // Offset 20 of the pcap global header holds the link-layer type.
                            linkLayerType = BitConverter.ToUInt32(data.GetInternalData(), 20);
                        }
                        else
                        {
                            return;
                        }

                        // Type 1 is Ethernet and 113 is Linux cooked capture. Any other value
                        // keeps the current decoder but still strips the header.
                        if (1 == linkLayerType)
                        {
                            dataLinkHeaderDecoder = new EthernetDataLinkHeaderDecoder(macAddresses);
                        }
                        else if (113 == linkLayerType)
                        {
                            dataLinkHeaderDecoder = new LinuxCookedDataLinkHeaderDecoder(false);
                        }

                        // This trims the shared buffer, not the chunk, so it relies on the global
                        // header sitting at the front of the buffer.
                        buffer.TrimLeft(PcapGlobalHeader.HeaderLength);
                    }
                }
            }
        }

        /// <summary>
        /// 1. Time stamp should not be earlier than 1423572992 (February 2015).
        /// 2. capturedBytes should not be greater than actual Bytes.
        /// 3. capturedBytes should not be greater than 10000Bytes.
        /// </summary>
        /// <param name="buffer">Buffer instance</param>
        /// <param name="timeStamp">timeStamp in the packet</param>
        /// <param name="capturedBytes">capturedBytes extarctinng from packet</param>
        /// <param name="actualBytes">actualBytes extarctinng from packet</param>
        /// <returns>Return true is validation is success, false oetherwise</returns>
        private static bool ValidatePacket(Data buffer, uint timeStamp, uint capturedBytes, uint actualBytes)
        {
            // Each failed check traces the whole buffer and returns false, which makes the caller
            // clear it.
            if (timeStamp < 1423572992)
            {
                Tracer.Write(
                    TraceCategory.XCal,
                    TraceEventType.Warning,
                    "Ignore this Invalid Packet due to Invalid Packet TimeStamp:{0}",
                    new object[] { buffer.ToString() });
                return false;
            }

            if (capturedBytes > actualBytes)
            {
                Tracer.Write(
                    TraceCategory.XCal,
                    TraceEventType.Warning,
                    "Ignore this Invalid Packet due to CapturedBytes greater than actualBytes:{0}",
                    new object[] { buffer.ToString() });
                return false;
            }

            // Caps one record at 10000 captured bytes, so a garbled length cannot leave the buffer
            // waiting for a huge record.
            if (capturedBytes > 10000)
            {
                Tracer.Write(
                    TraceCategory.XCal,
                    TraceEventType.Warning,
                    "Ignore this Invalid Packet due to CapturedBytes Jump:{0}",
                    new object[] { buffer.ToString() });
                return false;
            }

            return true;
        }
        /// <summary>
        /// Initializes a new instance of the PcapRecordExtractor class.
        /// </summary>
        public PcapRecordExtractor()
        {
            buffer = new NORRIRA.Core.Data();
            macAddresses = new HashSet<EthernetAddress>();
            // The Linux cooked decoder is the default until a global header chooses otherwise.
            dataLinkHeaderDecoder = new LinuxCookedDataLinkHeaderDecoder(false);
        }

        static PcapRecordExtractor()
        {
            // The pcap magic number in both byte orders, compared with the first four bytes of a
            // received chunk.
            PcapMagicNumber = new byte[] { 0xA1, 0xB2, 0xC3, 0xD4 };
            PcapMagicNumberSwapped = new byte[] { 0xD4, 0xC3, 0xB2, 0xA1 };
        }
    }
}
