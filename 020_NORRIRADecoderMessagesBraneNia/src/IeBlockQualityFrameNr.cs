/*
 * Reads a length byte followed by a big-endian frame number from a data frame and stores both in
 * properties that callers read after Decode returns.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityFrameNr
    {
        private byte _length;
        private UInt32 _framenumber;

        public byte Length { get { return _length; } internal set { _length = value; } }
        public UInt32 framenumber { get { return _framenumber; } internal set { _framenumber = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Both reads share one cursor, so the length byte is taken first and the frame number
            // is read straight after it.
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            framenumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);

        }

        
    }
}
