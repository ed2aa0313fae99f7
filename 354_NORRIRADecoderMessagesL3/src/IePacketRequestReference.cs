/*
 * Decodes an 11-bit value into a ushort in the range 0 to 2047. It then decodes an IeStartingTime
 * from the cursor position left after the 11-bit value.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePacketRequestReference
    {
        public ushort RandomAccessInfo { get;  internal set; }
        public IeStartingTime FrameNumber { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RandomAccessInfo = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            IeStartingTime _FrameNumber =new IeStartingTime();
            _FrameNumber.Decode(frame, cursor, context);
            FrameNumber = _FrameNumber;
       }
    }
}
