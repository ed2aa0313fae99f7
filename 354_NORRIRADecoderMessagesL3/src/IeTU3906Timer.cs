using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeTU3906Timer
    {
        public byte Length { get; internal set; }

        public ushort value { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            value = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
