using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpEgprsHeader_Coding
    {
        private byte _codingType;

        public byte CodingType { get { return _codingType; } internal set { _codingType = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.CodingType = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
