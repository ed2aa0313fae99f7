/*
 * Decodes one statistics subpacket from a DataFrame by reading fields in order through a single
 * Cursor that every read advances, so the order of the reads is the byte layout. A later field
 * cannot be moved without shifting every field after it. The outer Decode reads a one-byte bearer
 * count and a four-byte error total. Then, for subpacket version 2 only, it reads the eight-byte
 * TagVersion2 block, and finally one fixed 167-byte RadioBearersElement for each counted bearer.
 * Versions above 2 are not parsed field by field; their bytes go to an IeDummyIE instead.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Decoder for IePdcpDlStatisticsSubPacket.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public partial class IePdcpDlStatisticsSubPacket
    {
        /// <summary>
        /// Property holding the OptionalUnhandled
        /// </summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_OptionalUnhandledVersion = null;
        /// <summary>
        /// Property holding the NumberOfRadioBearers
        /// </summary>
        private byte m_numberOfRadioBearers = 0;
        /// <summary>
        /// Property holding the TotalNumberOfPdcpDlErrorsReported
        /// </summary>
        private uint m_totalNumberOfPdcpDlErrorsReported = 0;
        /// <summary>
        /// Property holding the OptionalVersion2
        /// </summary>
        private TagVersion2 m_OptionalVersion2 = null;
        /// <summary>
        /// Property holding the RadioBearers
        /// </summary>
        private ReadOnlyCollection<RadioBearersElement> m_radioBearers = null;
        /// <summary>
        /// Accessor for m_OptionalUnhandled
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalUnhandledVersion
        {
            // Null unless Decode saw a SubpacketVersion above 2. In that case it is the only
            // member Decode sets, so on a fresh instance the counts stay 0, OptionalVersion2 stays
            // null and RadioBearers reads as empty.
            get { return m_OptionalUnhandledVersion; }
            // This setter and the others in this file are internal, so code outside the assembly
            // can only read the decoded values.
            internal set { m_OptionalUnhandledVersion = value; }
        }
        /// <summary>
        /// Accessor for m_numberOfRadioBearers
        /// </summary>
        public byte NumberOfRadioBearers
        {
            // Bearer count taken from the first byte of the subpacket, so it ranges 0 to 255.
            // Decode reads exactly this many RadioBearersElement records, which also fixes how
            // much of the buffer the subpacket uses: 167 bytes per bearer.
            get { return m_numberOfRadioBearers; }
            internal set { m_numberOfRadioBearers = value; }
        }
        /// <summary>
        /// Accessor for m_totalNumberOfPdcpDlErrorsReported
        /// </summary>
        public uint TotalNumberOfPdcpDlErrorsReported
        {
            // Four bytes read little-endian right after the bearer count, so the bytes 05 00 00 00
            // give 5. It is not compared with the per-bearer counters.
            get { return m_totalNumberOfPdcpDlErrorsReported; }
            internal set { m_totalNumberOfPdcpDlErrorsReported = value; }
        }
        /// <summary>
        /// Accessor for m_OptionalVersion2
        /// </summary>
        public TagVersion2 OptionalVersion2
        {
            // Set only when SubpacketVersion is exactly 2. For versions 0 and 1 it stays null, so
            // readers must check for null before using its counters.
            get { return m_OptionalVersion2; }
            internal set { m_OptionalVersion2 = value; }
        }
        /// <summary>
        /// Accessor for m_radioBearers
        /// </summary>
        public ReadOnlyCollection<RadioBearersElement> RadioBearers
        {
            get
            {
                // Supplies an empty read-only collection when nothing was assigned, for example
                // before Decode runs or after the version-above-2 path, so callers can enumerate
                // without a null check.
                if (m_radioBearers == null)
                {
                    m_radioBearers = new ReadOnlyCollection<RadioBearersElement>(new List<RadioBearersElement>());
                }
                return m_radioBearers;
            }
            // Decode assigns a fresh collection that wraps its own list, replacing whatever an
            // earlier call left here.
            internal set { m_radioBearers = value; }
        }
        /// <summary>
        /// Method to decode an instance of the IePdcpDlStatisticsSubPacket class from an EventData buffer.
        /// </summary>
        /// <param name="frame">Buffer to parse which contains the structure</param>
        /// <param name="cursor">A cursor representing the position within the buffer to start from</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            // SubpacketVersion above 2 has no field layout in this decoder, so the bytes are given
            // to IeDummyIE and the method returns before reading any field. For example, version 3
            // sets only OptionalUnhandledVersion.
            if (SubpacketVersion > 2)
            {
                IeDummyIE unhandled = new IeDummyIE();
                // The dummy gets the cursor still at the subpacket start, because nothing has been
                // read yet on this path.
                unhandled.Decode(frame, cursor, context);
                this.OptionalUnhandledVersion = unhandled;
                // Returning here keeps the version 0 to 2 layout below from being applied to bytes
                // of a different layout.
                return;
            }
            // First byte is the bearer count. A single byte reads the same in either byte order,
            // and the cursor moves 8 bits.
            this.NumberOfRadioBearers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // With the cursor at bit 8 after the count, this reads bits 8 to 39 little-endian, so
            // the common header is 5 bytes for every version up to 2.
            this.TotalNumberOfPdcpDlErrorsReported = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Only version 2 carries the extra eight-byte block, placed between the header and the
            // bearer records. In version 2 the first record starts at byte 13 of the subpacket; in
            // versions 0 and 1 it starts at byte 5.
            if (SubpacketVersion == 2)
            {
                TagVersion2 o = new TagVersion2();
                // TagVersion2.Decode reads two little-endian 32-bit counters from the shared
                // cursor, moving it 64 bits so the records below start after them.
                o.Decode(frame, cursor, context);
                this.OptionalVersion2 = o;
            }
            // Capacity equals the bearer count, which as a byte lies in 0 to 255. A count of 0
            // gives an empty list and no record reads at all.
            List<RadioBearersElement> radioBearerList = new List<RadioBearersElement>(this.NumberOfRadioBearers > 256 ? 256 : this.NumberOfRadioBearers);
            // Records are decoded back to back, each moving the cursor 1336 bits. With version 2
            // and a count of 2, the subpacket spans 5 + 8 + 2 × 167 = 347 bytes.
            for (int i = 0; i < 256 && i < this.NumberOfRadioBearers; i++)
            {
                // A new element on every pass keeps the list entries distinct and in buffer order,
                // so index i of RadioBearers is the i-th record in the data.
                RadioBearersElement x = new RadioBearersElement();
                x.Decode(frame, cursor, context);
                radioBearerList.Add(x);
            }
            // Wrapping the list read-only stops callers from adding or removing bearers. On this
            // path the collection count equals NumberOfRadioBearers.
            this.RadioBearers = new ReadOnlyCollection<RadioBearersElement>(radioBearerList);
        }
        /// <summary>
        /// TagVersion2 holds the eight bytes that only version 2 of the subpacket carries: two
        /// unsigned 32-bit counters in a fixed order.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagVersion2
        {
            /// <summary>
            /// Property holding the PDCP_OFFLOAD_Q_FULL_CNT
            /// </summary>
            private uint m_PDCP_OFFLOAD_Q_FULL_CNT = 0;
            /// <summary>
            /// Property holding the NUM_PKT_DROP_Q_FULL
            /// </summary>
            private uint m_NUM_PKT_DROP_Q_FULL = 0;
            /// <summary>
            /// Accessor for m_PDCP_OFFLOAD_Q_FULL_CNT
            /// </summary>
            public uint PDCP_OFFLOAD_Q_FULL_CNT
            {
                // First four bytes of the block, read little-endian; 0 when the block was never
                // decoded.
                get { return m_PDCP_OFFLOAD_Q_FULL_CNT; }
                internal set { m_PDCP_OFFLOAD_Q_FULL_CNT = value; }
            }
            /// <summary>
            /// Accessor for m_NUM_PKT_DROP_Q_FULL
            /// </summary>
            public uint NUM_PKT_DROP_Q_FULL
            {
                // Bytes 4 to 7 of the block, read little-endian.
                get { return m_NUM_PKT_DROP_Q_FULL; }
                internal set { m_NUM_PKT_DROP_Q_FULL = value; }
            }
            /// <summary>
            /// Reads both counters from where the outer Decode leaves the cursor after the 5-byte
            /// header. It does no version check of its own, and the outer Decode calls it only for
            /// version 2.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Both counters are the same size, so swapping these two reads would silently swap
                // their values rather than fail.
                this.PDCP_OFFLOAD_Q_FULL_CNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.NUM_PKT_DROP_Q_FULL = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
        /// <summary>
        /// RadioBearersElement is one fixed-size per-bearer record of 167 bytes. It holds three
        /// single-byte fields, a block of 20 little-endian 32-bit counters and four skipped bytes,
        /// then a block of 19 more counters and four more skipped bytes. Offsets in the comments
        /// below are bytes from the start of the record.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class RadioBearersElement
        {
            /// <summary>
            /// Property holding the RadioBearerConfigurationIndex
            /// </summary>
            private byte m_radioBearerConfigurationIndex = 0;
            /// <summary>
            /// Property holding the Mode
            /// </summary>
            private LteRadioBearerMode m_mode = 0;
            /// <summary>
            /// Property holding the PdcpHeaderLengthInBytes
            /// </summary>
            private byte m_pdcpHeaderLengthInBytes = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation
            /// </summary>
            private uint m_totalNumberOfPdcpReestablishmentsSinceRadioBearerActivation = 0;
            /// <summary>
            /// Property holding the NumberOfTimerFlowControlIsTrigger
            /// </summary>
            private uint m_numberOfTimerFlowControlIsTrigger = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDataPdusReceived
            /// </summary>
            private uint m_totalNumberOfPdcpDataPdusReceived = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDataPduDataBytesReceived
            /// </summary>
            private uint m_totalNumberOfPdcpDataPduDataBytesReceived = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPdusReceived
            /// </summary>
            private uint m_totalNumberOfPdcpControlPdusReceived = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPduDataBytesReceived
            /// </summary>
            private uint m_totalNumberOfPdcpControlPduDataBytesReceived = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPdusGenerated
            /// </summary>
            private uint m_totalNumberOfPdcpControlPdusGenerated = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPdusBytesGenerated
            /// </summary>
            private uint m_totalNumberOfPdcpControlPdusBytesGenerated = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpStatusReportControlPduReceived
            /// </summary>
            private uint m_totalNumberOfPdcpStatusReportControlPduReceived = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpRohcControlPdusReceived
            /// </summary>
            private uint m_totalNumberOfPdcpRohcControlPdusReceived = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpPdusRohcDecompressionFailed
            /// </summary>
            private uint m_totalNumberOfPdcpPdusRohcDecompressionFailed = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpPdusIntegrityVerificationFailed
            /// </summary>
            private uint m_totalNumberOfPdcpPdusIntegrityVerificationFailed = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer
            /// </summary>
            private uint m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen
            /// </summary>
            private uint m_totalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDuplicatedPdus
            /// </summary>
            private uint m_totalNumberOfPdcpDuplicatedPdus = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDuplicatedPdusBytes
            /// </summary>
            private uint m_totalNumberOfPdcpDuplicatedPdusBytes = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpOutOfWindowPdus
            /// </summary>
            private uint m_totalNumberOfPdcpOutOfWindowPdus = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpOutOfWindowPdusBytes
            /// </summary>
            private uint m_totalNumberOfPdcpOutOfWindowPdusBytes = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpInvalidPdus
            /// </summary>
            private uint m_totalNumberOfPdcpInvalidPdus = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpInvalidPdusBytes
            /// </summary>
            private uint m_totalNumberOfPdcpInvalidPdusBytes = 0;
            /// <summary>
            /// Property holding the NumberOfTimerFlowControlIsTriggerSinceLastReestablishment
            /// </summary>
            private uint m_numberOfTimerFlowControlIsTriggerSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDataPdusReceivedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpDataPdusReceivedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPdusReceivedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpControlPdusReceivedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpMissingSdusFromRlcForLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpMissingSdusFromRlcForLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDuplicatedPdusSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpDuplicatedPdusSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpInvalidPdusSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpInvalidPdusSinceLastReestablishment = 0;
            /// <summary>
            /// Property holding the TotalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment
            /// </summary>
            private uint m_totalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment = 0;
            /// <summary>
            /// Accessor for m_radioBearerConfigurationIndex
            /// </summary>
            public byte RadioBearerConfigurationIndex
            {
                // Offset 0. Decode warns when the value is above 34 but still stores it unchanged.
                get { return m_radioBearerConfigurationIndex; }
                internal set { m_radioBearerConfigurationIndex = value; }
            }
            /// <summary>
            /// Accessor for m_mode
            /// </summary>
            public LteRadioBearerMode Mode
            {
                // Offset 1. The raw 8-bit value is cast to LteRadioBearerMode, and a C# enum cast
                // accepts numbers with no named member, so Mode can hold an unnamed value.
                get { return m_mode; }
                internal set { m_mode = value; }
            }
            /// <summary>
            /// Accessor for m_pdcpHeaderLengthInBytes
            /// </summary>
            public byte PdcpHeaderLengthInBytes
            {
                // Offset 2, one byte, stored as read with no range check.
                get { return m_pdcpHeaderLengthInBytes; }
                internal set { m_pdcpHeaderLengthInBytes = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpReestablishmentsSinceRadioBearerActivation
            /// </summary>
            public uint TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation
            {
                // Offsets 3 to 6, the first counter of the first block. It has no partner in the
                // second block, which holds 19 counters against this block's 20.
                get { return m_totalNumberOfPdcpReestablishmentsSinceRadioBearerActivation; }
                internal set { m_totalNumberOfPdcpReestablishmentsSinceRadioBearerActivation = value; }
            }
            /// <summary>
            /// Accessor for m_numberOfTimerFlowControlIsTrigger
            /// </summary>
            public uint NumberOfTimerFlowControlIsTrigger
            {
                // Offset 7. From here on, each first-block counter has a second-block partner
                // exactly 80 bytes later; this one pairs with offset 87.
                get { return m_numberOfTimerFlowControlIsTrigger; }
                internal set { m_numberOfTimerFlowControlIsTrigger = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDataPdusReceived
            /// </summary>
            public uint TotalNumberOfPdcpDataPdusReceived
            {
                // Offset 11. Like every counter in the record it is an unsigned 32-bit value, 0 to
                // 4294967295, with no range check.
                get { return m_totalNumberOfPdcpDataPdusReceived; }
                internal set { m_totalNumberOfPdcpDataPdusReceived = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDataPduDataBytesReceived
            /// </summary>
            public uint TotalNumberOfPdcpDataPduDataBytesReceived
            {
                // Offset 15, read little-endian, so the bytes 00 01 00 00 give 256.
                get { return m_totalNumberOfPdcpDataPduDataBytesReceived; }
                internal set { m_totalNumberOfPdcpDataPduDataBytesReceived = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPdusReceived
            /// </summary>
            public uint TotalNumberOfPdcpControlPdusReceived
            {
                // Offset 19; its second-block partner is at offset 99.
                get { return m_totalNumberOfPdcpControlPdusReceived; }
                internal set { m_totalNumberOfPdcpControlPdusReceived = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPduDataBytesReceived
            /// </summary>
            public uint TotalNumberOfPdcpControlPduDataBytesReceived
            {
                // Offset 23.
                get { return m_totalNumberOfPdcpControlPduDataBytesReceived; }
                internal set { m_totalNumberOfPdcpControlPduDataBytesReceived = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPdusGenerated
            /// </summary>
            public uint TotalNumberOfPdcpControlPdusGenerated
            {
                // Offset 27.
                get { return m_totalNumberOfPdcpControlPdusGenerated; }
                internal set { m_totalNumberOfPdcpControlPdusGenerated = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPdusBytesGenerated
            /// </summary>
            public uint TotalNumberOfPdcpControlPdusBytesGenerated
            {
                // Offset 31.
                get { return m_totalNumberOfPdcpControlPdusBytesGenerated; }
                internal set { m_totalNumberOfPdcpControlPdusBytesGenerated = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpStatusReportControlPduReceived
            /// </summary>
            public uint TotalNumberOfPdcpStatusReportControlPduReceived
            {
                // Offset 35.
                get { return m_totalNumberOfPdcpStatusReportControlPduReceived; }
                internal set { m_totalNumberOfPdcpStatusReportControlPduReceived = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpRohcControlPdusReceived
            /// </summary>
            public uint TotalNumberOfPdcpRohcControlPdusReceived
            {
                // Offset 39.
                get { return m_totalNumberOfPdcpRohcControlPdusReceived; }
                internal set { m_totalNumberOfPdcpRohcControlPdusReceived = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpPdusRohcDecompressionFailed
            /// </summary>
            public uint TotalNumberOfPdcpPdusRohcDecompressionFailed
            {
                // Offset 43.
                get { return m_totalNumberOfPdcpPdusRohcDecompressionFailed; }
                internal set { m_totalNumberOfPdcpPdusRohcDecompressionFailed = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpPdusIntegrityVerificationFailed
            /// </summary>
            public uint TotalNumberOfPdcpPdusIntegrityVerificationFailed
            {
                // Offset 47.
                get { return m_totalNumberOfPdcpPdusIntegrityVerificationFailed; }
                internal set { m_totalNumberOfPdcpPdusIntegrityVerificationFailed = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer
            /// </summary>
            public uint TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer
            {
                // Offset 51.
                get { return m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer; }
                internal set { m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen
            /// </summary>
            public uint TotalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen
            {
                // Offset 55. Its positional partner 80 bytes later, at offset 135, is
                // TotalNumberOfPdcpMissingSdusFromRlcForLastReestablishment, whose name differs in
                // form.
                get { return m_totalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen; }
                internal set { m_totalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDuplicatedPdus
            /// </summary>
            public uint TotalNumberOfPdcpDuplicatedPdus
            {
                // Offset 59.
                get { return m_totalNumberOfPdcpDuplicatedPdus; }
                internal set { m_totalNumberOfPdcpDuplicatedPdus = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDuplicatedPdusBytes
            /// </summary>
            public uint TotalNumberOfPdcpDuplicatedPdusBytes
            {
                // Offset 63.
                get { return m_totalNumberOfPdcpDuplicatedPdusBytes; }
                internal set { m_totalNumberOfPdcpDuplicatedPdusBytes = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpOutOfWindowPdus
            /// </summary>
            public uint TotalNumberOfPdcpOutOfWindowPdus
            {
                // Offset 67.
                get { return m_totalNumberOfPdcpOutOfWindowPdus; }
                internal set { m_totalNumberOfPdcpOutOfWindowPdus = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpOutOfWindowPdusBytes
            /// </summary>
            public uint TotalNumberOfPdcpOutOfWindowPdusBytes
            {
                // Offset 71.
                get { return m_totalNumberOfPdcpOutOfWindowPdusBytes; }
                internal set { m_totalNumberOfPdcpOutOfWindowPdusBytes = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpInvalidPdus
            /// </summary>
            public uint TotalNumberOfPdcpInvalidPdus
            {
                // Offset 75.
                get { return m_totalNumberOfPdcpInvalidPdus; }
                internal set { m_totalNumberOfPdcpInvalidPdus = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpInvalidPdusBytes
            /// </summary>
            public uint TotalNumberOfPdcpInvalidPdusBytes
            {
                // Offsets 79 to 82, the last counter of the first block. Four unstored bytes,
                // offsets 83 to 86, follow it.
                get { return m_totalNumberOfPdcpInvalidPdusBytes; }
                internal set { m_totalNumberOfPdcpInvalidPdusBytes = value; }
            }
            /// <summary>
            /// Accessor for m_numberOfTimerFlowControlIsTriggerSinceLastReestablishment
            /// </summary>
            public uint NumberOfTimerFlowControlIsTriggerSinceLastReestablishment
            {
                // Offset 87, the first counter of the second block, read right after the four
                // skipped bytes.
                get { return m_numberOfTimerFlowControlIsTriggerSinceLastReestablishment; }
                internal set { m_numberOfTimerFlowControlIsTriggerSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDataPdusReceivedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpDataPdusReceivedSinceLastReestablishment
            {
                // Offset 91.
                get { return m_totalNumberOfPdcpDataPdusReceivedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpDataPdusReceivedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment
            {
                // Offset 95.
                get { return m_totalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPdusReceivedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpControlPdusReceivedSinceLastReestablishment
            {
                // Offset 99.
                get { return m_totalNumberOfPdcpControlPdusReceivedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpControlPdusReceivedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment
            {
                // Offset 103.
                get { return m_totalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment
            {
                // Offset 107.
                get { return m_totalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment
            {
                // Offset 111.
                get { return m_totalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment
            {
                // Offset 115.
                get { return m_totalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment
            {
                // Offset 119.
                get { return m_totalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment
            {
                // Offset 123.
                get { return m_totalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment
            {
                // Offset 127.
                get { return m_totalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment
            {
                // Offset 131.
                get { return m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpMissingSdusFromRlcForLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpMissingSdusFromRlcForLastReestablishment
            {
                // Offset 135.
                get { return m_totalNumberOfPdcpMissingSdusFromRlcForLastReestablishment; }
                internal set { m_totalNumberOfPdcpMissingSdusFromRlcForLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDuplicatedPdusSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpDuplicatedPdusSinceLastReestablishment
            {
                // Offset 139.
                get { return m_totalNumberOfPdcpDuplicatedPdusSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpDuplicatedPdusSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment
            {
                // Offset 143.
                get { return m_totalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment
            {
                // Offset 147.
                get { return m_totalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment
            {
                // Offset 151.
                get { return m_totalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpInvalidPdusSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpInvalidPdusSinceLastReestablishment
            {
                // Offset 155.
                get { return m_totalNumberOfPdcpInvalidPdusSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpInvalidPdusSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Accessor for m_totalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment
            /// </summary>
            public uint TotalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment
            {
                // Offsets 159 to 162, the last stored field of the record. Four skipped bytes,
                // offsets 163 to 166, end the record.
                get { return m_totalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment; }
                internal set { m_totalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment = value; }
            }
            /// <summary>
            /// Reads the record field by field from the shared cursor. Every read advances the
            /// cursor, so inserting, removing or reordering a read shifts every later field. The
            /// record always consumes 1336 bits whatever its values.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // One byte at offset 0; after this read the cursor sits 8 bits past the record
                // start.
                this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Values 0 to 34 pass. A value of 35, for example, triggers the warning, yet it
                // stays in the property and decoding goes on with Mode once the call returns.
                if (this.RadioBearerConfigurationIndex > 34)
                {
                    // The reported bit span is the byte just read. If the record starts at bit
                    // 104, as the first record does in version 2, the cursor is at 112 after the
                    // read and the span is 104 to 111.
                    context.AddRangeFaultWarning(SR.RangeExceptionProperty, this.RadioBearerConfigurationIndex, "RadioBearerConfigurationIndex", cursor.BitPosition - (8 * 1), cursor.BitPosition - 1);
                }
                // Reads 8 bits as an unsigned number and casts it to the enum, so only one byte is
                // consumed even though the helper returns a 32-bit value.
                this.Mode = (LteRadioBearerMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                // One byte at offset 2; the counters that follow start at offset 3 and so are not
                // four-byte aligned within the record.
                this.PdcpHeaderLengthInBytes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Start of the first block of 20 little-endian counters, four bytes each, covering
                // offsets 3 through 82.
                this.TotalNumberOfPdcpReestablishmentsSinceRadioBearerActivation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.NumberOfTimerFlowControlIsTrigger = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDataPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDataPduDataBytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPduDataBytesReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPdusGenerated = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPdusBytesGenerated = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpStatusReportControlPduReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpRohcControlPdusReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpPdusRohcDecompressionFailed = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpPdusIntegrityVerificationFailed = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDuplicatedPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDuplicatedPdusBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpOutOfWindowPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpOutOfWindowPdusBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpInvalidPdus = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Last counter of the first block, ending at offset 82.
                this.TotalNumberOfPdcpInvalidPdusBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Skips four bytes, offsets 83 to 86, without storing them. Without this skip, all
                // 19 counters that follow would be read 4 bytes early.
                cursor.Move(32);
                // Start of the second block of 19 counters, covering offsets 87 through 162.
                this.NumberOfTimerFlowControlIsTriggerSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDataPdusReceivedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDataPduDataBytesReceivedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPdusReceivedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPduDataBytesReceivedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPdusGeneratedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpControlPdusBytesGeneratedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpStatusReportControlPduReceivedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpRohcControlPdusReceivedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpPdusRohcDecompressionFailedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpPdusIntegrityVerificationFailedSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpMissingSdusWhenSdusAreDeliveredToUpperLayerSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Offset 135, paired by position with
                // TotalNumberOfPdcpMissingSdusFromRlcWhenReestablishmentHappen, 80 bytes earlier.
                this.TotalNumberOfPdcpMissingSdusFromRlcForLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDuplicatedPdusSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpDuplicatedPdusBytesSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpOutOfWindowPdusSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpOutOfWindowPdusBytesSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.TotalNumberOfPdcpInvalidPdusSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Last counter of the record, offsets 159 to 162.
                this.TotalNumberOfPdcpInvalidPdusBytesSinceLastReestablishment = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Skips the final four bytes, offsets 163 to 166, so the cursor ends exactly where
                // the next record or the data after the list begins. Without it the next
                // RadioBearersElement would start 4 bytes early.
                cursor.Move(32);
            }
        }

    }
}
