/*
 * Decodes a RACH uplink trace header. The header and length are consumed, and the frame number is
 * peeked from behind 8 skipped bits, with no block type read.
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
    public class IeNokiaRACHTraceUplinkHeader
    {
        // Attributes
        private IeNokiaTraceMessageHeader header;
        private ushort length;
        private uint frameNumber;

        // Properties
        public IeNokiaTraceMessageHeader Header { get { return this.header; } internal set { this.header = value; } }
        public ushort TraceDataLength { get { return this.length; } internal set { this.length = value; } }
        public uint FrameNumber { get { return this.frameNumber; } internal set { this.frameNumber = value; } }


        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Header = new IeNokiaTraceMessageHeader();
            Header.Decode(frame, cursor, context);
            TraceDataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // These 32 bits are skipped for good, unlike the bits after the saved position.
            cursor.BitPosition += 32;
            int position = cursor.BitPosition;
            cursor.BitPosition += 8;
            FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            // With saved position P, the frame number sits at P+8 to P+31, and restoring to P
            // leaves those 32 bits unread.
            cursor.BitPosition = position;
        }
    }
}
