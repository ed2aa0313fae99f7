/*
 * Decodes a downlink trace header from a shared bit cursor. It reads a trace message header, a
 * 16-bit length and 32 skipped bits. It then reads a block type and a 2-bit flag that chooses
 * between a BSIC element and an invalid-BSIC tag. A sub-channel element, a 24-bit frame number, a
 * carrier and a signed timing offset follow. Each read moves the cursor, so the fields must be
 * decoded in exactly this order.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaLayer1TraceDownlinkHeader
    {
        // Attributes
        private IeNokiaTraceMessageHeader header;
        private ushort length;
        private byte blockType;
        private byte bsicInvalid;
        private IeGsmBsic_6bit bsic;
        /// <summary>
        /// Decode sets only one of bsic and bsicInvalidOptional; the other stays null.
        /// </summary>
        private TagINVALID_BSIC bsicInvalidOptional;
        private IeNokiaSubShannel_DL subChannelField;
        private uint frameNumber;
        private ushort carrier;
        private short timingOffset;

        // Properties
        public IeNokiaTraceMessageHeader Header { get { return this.header; } internal set { this.header = value; } }
        public ushort TraceDataLength { get { return this.length; } internal set { this.length = value; } }
        public byte BlockType { get { return this.blockType; } internal set { this.blockType = value;} }
        public byte bsicInvalidFlag { get { return this.bsicInvalid; } internal set { this.bsicInvalid = value; } }
        public IeGsmBsic_6bit Optionalbsic { get { return this.bsic; } internal set { this.bsic = value; } }
        public TagINVALID_BSIC OptionalINVALID_BSIC { get { return this.bsicInvalidOptional; } internal set { this.bsicInvalidOptional = value; } }
        public IeNokiaSubShannel_DL subChannel { get { return this.subChannelField; } internal set { this.subChannelField = value; } }
        public uint FrameNumber { get { return this.frameNumber; } internal set { this.frameNumber = value; } }
        public ushort Carrier { get { return this.carrier; } internal set { this.carrier = value; } }
        public short TimingOffset { get { return this.timingOffset; } internal set { this.timingOffset = value; } }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Header = new IeNokiaTraceMessageHeader();
            this.Header.Decode(frame, cursor, context);
            // Big-endian 16-bit length, stored but not used to bound any of the reads below.
            this.TraceDataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Skips 32 bits that are not stored, so the block type starts right after them.
            cursor.Move(32);
            {
                this.BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Reads two bits, so the value is 0 to 3 and fits the byte cast.
                this.bsicInvalidFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // Only 0 selects the BSIC; 1, 2 and 3 all take the invalid-BSIC path.
                if (this.bsicInvalidFlag == 0) {
                    this.Optionalbsic = new IeGsmBsic_6bit();
                    this.Optionalbsic.Decode(frame, cursor, context);
                }
                else {
                    TagINVALID_BSIC invBSIC = new TagINVALID_BSIC();
                    invBSIC.Decode(frame, cursor, context);
                    this.OptionalINVALID_BSIC = invBSIC;
                }
                this.subChannel = new IeNokiaSubShannel_DL();
                this.subChannel.Decode(frame, cursor, context);
                // Reads 24 bits, so FrameNumber is at most 16777215 even though it is a uint.
                this.FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                this.Carrier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // This is a signed read, so a set top bit gives a negative offset.
                this.TimingOffset = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            }
        }

        // Nested Types
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINVALID_BSIC
        {
            // Attributes
            IeDummyIE bsicInvalid;

            // Properties
            public IeDummyIE BsicInvalid { get { return this.bsicInvalid; } internal set { this.bsicInvalid = value; } }

            // Methods
            public void Decode(DataFrame stream, Cursor cursor, DecoderContext context){
                // The dummy element is decoded and kept, so BsicInvalid is non-null on this path.
                IeDummyIE temp = new IeDummyIE();
                temp.Decode(stream, cursor, context);
                this.BsicInvalid = temp;
                // Six more bits are skipped, so the sub-channel decode in the outer Decode starts
                // past the BSIC slot.
                cursor.Move(6);
            }
        }
    }
}
