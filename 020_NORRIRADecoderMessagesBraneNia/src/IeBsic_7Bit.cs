using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeBsic_7Bit
    {
        private byte _bsic;

        public byte bsic { get { return _bsic; } internal set { _bsic = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.bsic = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }

    partial class IeBsic_7Bit
    {
        public NORRIRA.Business.GsmBsic Bsic {get{return new NORRIRA.Business.GsmBsic(this.bsic);}}
    }
}
