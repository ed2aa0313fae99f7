/*
 * Decodes a PBCH decode log record that follows the header parsed by QualcommLteLogrecordMessage.
 * It produces a version byte and, for versions 1 and 2, a nested TagVersion1or2 holding the
 * decoded fields. IdentifyMessage and CreateMessage let the framework build an instance of this
 * class, after which DecodeMessage runs the base decode, reads the version and hands the same
 * cursor to TagVersion1or2.Decode. Every read shares that one cursor, so each field is taken where
 * the previous read stopped, and the order of reads fixes the wire layout. Two 32-bit words of
 * packed bit fields are copied into small buffers and split with a separate cursor, so the main
 * cursor moves past each word in one step.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    ///
    ///  ML1 PBCH Decode Log Packet
    ///
    /// </summary>
    [Serializable]
    [DisplayName("ML1 PBCH Decode Log Packet")]
    [ParentMessage(0x0000b183, typeof(QualcommLteLogrecordMessage))]
    [Message((MessageIdentity)0x0000aa83U)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteLlPbchDecodeLogPacket : QualcommLteLogrecordMessage
    {
        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Delegates to the framework and passes this class's type, so the message built for
            // the frame is a QualcommLteLlPbchDecodeLogPacket.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlPbchDecodeLogPacket));
        }

        /// <summary>
        /// Creates the message instance for this specialized message
        /// </summary>
        /// <returns></returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlPbchDecodeLogPacket(identity, data);
        }

        /// <summary>
        /// Internal constructor for setting the MessageIdentity and Frame
        /// </summary>
        protected QualcommLteLlPbchDecodeLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Holds the first byte read after the base header; only the values 1 and 2 lead to a
        /// decoded body.
        /// </summary>
        private byte version;

        public byte Version
        {
            get { return this.version; }
            internal set { this.version = value; }
        }
        /// <summary>
        /// Stays null when the version byte is outside 1-2, because DecodeMessage creates the tag
        /// only for those two values, so readers must check for null.
        /// </summary>
        private TagVersion1or2 optionalVersion1or2;

        public TagVersion1or2 OptionalVersion1or2
        {
            get { return this.optionalVersion1or2; }
            internal set { this.optionalVersion1or2 = value; }
        }
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1or2             {
            private ushort earfcn;

            public ushort Earfcn
            {
                get { return this.earfcn; }
                internal set { this.earfcn = value; }
            }
            private uint pbchPayload;

            public uint PbchPayload
            {
                get { return this.pbchPayload; }
                internal set { this.pbchPayload = value; }
            }
            /// <summary>
            /// Reads the shared version 1/2 body in a fixed order from the current cursor position:
            /// 8 skipped positions, EARFCN, PBCH payload, one packed 32-bit word, SFN, frequency
            /// offset, two reference time words, frame offset and a second packed word.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Steps over the content in front of the EARFCN without storing it; dropping this
                // move would shift every later field.
                cursor.Move(8);
                this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.PbchPayload = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // The packed word is read little-endian as a whole and then laid out most
                // significant byte first, e.g. temp 0x12345678 gives bitBuffer {0x12, 0x34, 0x56,
                // 0x78}, so the big-endian bit reads below see the same number.
                byte[] bitBuffer = new byte[4];
                {
                    uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    bitBuffer[0] = (byte)((temp & uint.MaxValue << 24) >> 24);
                    bitBuffer[1] = (byte)((temp & uint.MaxValue << 16) >> 16);
                    bitBuffer[2] = (byte)((temp & uint.MaxValue << 8) >> 8);
                    bitBuffer[3] = (byte)((temp & uint.MaxValue << 0) >> 0);
                }
                // The bit fields are taken from bitBuffer through their own cursor, leaving the
                // main cursor just past the word; the widths 7+9+2+2+1+3+2+3+3 add up to exactly
                // 32.
                Cursor bitCursor = new ReverseCursor(32, true);
                this.NumDecodes = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 7);
                this.CellId = (ushort)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 9);
                // Nine bits allow 0-511, so values 505-511 add a range warning; the value read is
                // still kept in CellId.
                if (this.CellId > 504)
                    context.AddRangeFaultWarning("Cell Id", this.CellId, ":Value out of range 0-504", cursor.BitPosition - 9, cursor.BitPosition - 1);
                // Any 2-bit value 0-3 is stored as PbchType exactly as read.
                int bpEnum = (Int32)(DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 2));

                this.PbchType = (PbchType)bpEnum;
                this.DecodeResult = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 2);
                // The single bit, 0 or 1, is stored as a CrcResultBit.
                int crcpEnum = (Int32)(DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 1));

                this.CrcPass = (CrcResultBit)crcpEnum;
                this.NumAntennas = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 3);
                this.Rv = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 2);
                this.PhichDuration = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 3);
                this.PhichResource = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 3);
                // Back on the main cursor: these little-endian reads continue directly after the
                // packed word.
                this.Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.FreqOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // The reference time arrives as two consecutive 32-bit words, lower half first,
                // and each half is kept in its own property.
                this.RefTimeLowerBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.RefTimeUpperBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.FrameOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                // Second packed word, converted to most-significant-byte-first order the same way
                // as bitBuffer above.
                byte[] offsetBuffer = new byte[4];
                {
                    uint temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    offsetBuffer[0] = (byte)((temp & uint.MaxValue << 24) >> 24);
                    offsetBuffer[1] = (byte)((temp & uint.MaxValue << 16) >> 16);
                    offsetBuffer[2] = (byte)((temp & uint.MaxValue << 8) >> 8);
                    offsetBuffer[3] = (byte)((temp & uint.MaxValue << 0) >> 0);
                }
                Cursor offsetCursor = new ReverseCursor(32, true);
                // SampleOffset takes 19 bits and DownlinkBandwidth the next 8; the last 5 bits of
                // the word are stepped over and not stored.
                this.SampleOffset = DataBitConverter.ToUInt32BigEndian(offsetBuffer, offsetCursor, 19);
                this.DownlinkBandwidth = DataBitConverter.ToByteBigEndian(offsetBuffer, offsetCursor);
                offsetCursor.Move(5);
            }
            private PbchType pbchType;

            public PbchType PbchType
            {
                get { return this.pbchType; }
                internal set { this.pbchType = value; }
            }
            private byte decodeResult;

            public byte DecodeResult
            {
                get { return this.decodeResult; }
                internal set { this.decodeResult = value; }
            }
            private CrcResultBit crcPass;

            public CrcResultBit CrcPass
            {
                get { return this.crcPass; }
                internal set { this.crcPass = value; }
            }
            private ushort cellId;

            public ushort CellId
            {
                get { return this.cellId; }
                internal set { this.cellId = value; }
            }
            private byte numDecodes;

            public byte NumDecodes
            {
                get { return this.numDecodes; }
                internal set { this.numDecodes = value; }
            }
            private byte numAntennas;

            public byte NumAntennas
            {
                get { return this.numAntennas; }
                internal set { this.numAntennas = value; }
            }
            private byte rv;

            public byte Rv
            {
                get { return this.rv; }
                internal set { this.rv = value; }
            }
            private byte phichDuration;

            public byte PhichDuration
            {
                get { return this.phichDuration; }
                internal set { this.phichDuration = value; }
            }
            private byte phichResource;

            public byte PhichResource
            {
                get { return this.phichResource; }
                internal set { this.phichResource = value; }
            }
            private ushort sfn;

            public ushort Sfn
            {
                get { return this.sfn; }
                internal set { this.sfn = value; }
            }
            private ushort freqOffset;

            public ushort FreqOffset
            {
                get { return this.freqOffset; }
                internal set { this.freqOffset = value; }
            }
            private uint refTimeLowerBits;

            public uint RefTimeLowerBits
            {
                get { return this.refTimeLowerBits; }
                internal set { this.refTimeLowerBits = value; }
            }
            private uint refTimeUpperBits;

            public uint RefTimeUpperBits
            {
                get { return this.refTimeUpperBits; }
                internal set { this.refTimeUpperBits = value; }
            }
            private uint frameOffset;

            public uint FrameOffset
            {
                get { return this.frameOffset; }
                internal set { this.frameOffset = value; }
            }
            private uint sampleOffset;

            public uint SampleOffset
            {
                get { return this.sampleOffset; }
                internal set { this.sampleOffset = value; }
            }
            private byte downlinkBandwidth;

            public byte DownlinkBandwidth
            {
                get { return this.downlinkBandwidth; }
                internal set { this.downlinkBandwidth = value; }
            }        }
        /// <summary>
        /// Runs the base header decode first so the shared cursor is positioned after it, then
        /// reads the version byte that selects the body layout.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            // An out-of-range version only adds a warning that spans the 8 bits just read; the
            // method does not stop here, but no body follows.
            if ((this.Version < 1) || (this.Version > 2))
                context.AddRangeFaultWarning("Version", this.Version, ":Value out of range 1-2", cursor.BitPosition - 8, cursor.BitPosition - 1);
            // Versions 1 and 2 share one layout; any other value leaves OptionalVersion1or2 null
            // and the rest of the record unread.
            if (this.Version == 1 || this.Version == 2)
            {
                var DecodedTag = new TagVersion1or2();
                DecodedTag.Decode(frame, cursor, context);
                // Assigned only after Decode returns, so an exception thrown while decoding the
                // body leaves the property unset.
                this.OptionalVersion1or2 = DecodedTag;
            }
        }
    }
}
