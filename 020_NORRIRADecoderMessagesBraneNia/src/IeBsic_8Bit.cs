using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBsic_8Bit
    {
        private byte _bsic;

        public byte bsic { get { return _bsic; } internal set { _bsic = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.bsic = (byte)DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
