/*
 * Decodes the fixed part of a PRACH uplink trace header. The trace message header and a 16-bit
 * length are consumed, but the block type and frame number are only peeked, because the cursor is
 * put back before returning.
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
    public class IeNokiaPRACHTraceUplinkHeader
    {
        // Attributes
        private IeNokiaTraceMessageHeader header;
        private ushort length;
        private uint frameNumber;
        private byte blockType;

        // Properties
        public IeNokiaTraceMessageHeader Header { get { return this.header; } internal set { this.header = value; } }
        public ushort TraceDataLength { get { return this.length; } internal set { this.length = value; } }
        public uint FrameNumber { get { return this.frameNumber; } internal set { this.frameNumber = value; } }
        public byte BlockType { get { return this.blockType; } internal set { this.blockType = value; } }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            Header = new IeNokiaTraceMessageHeader();
            Header.Decode(frame, cursor, context);
            TraceDataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.BitPosition += 32;
            // Saved so the cursor can be restored after the peek; this point is 32 bits past the
            // length.
            int position = cursor.BitPosition;
            cursor.BitPosition += 16;
            BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            // Rewinding to the saved position P leaves the 16 skipped bits, the block type at P+16
            // and the frame number at P+24 to P+47 for whatever decodes next.
            cursor.BitPosition = position;
        }
    }
}
