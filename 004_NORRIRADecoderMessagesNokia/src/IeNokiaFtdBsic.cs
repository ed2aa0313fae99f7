using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNokiaFtdBsic
    {
        private IeNokiaFtdByte mbsic;

        public IeNokiaFtdByte bsic {
            get {
                return mbsic;
            }
            internal set {
                mbsic = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeNokiaFtdByte mbsic = new IeNokiaFtdByte();
            mbsic.Decode(frame, cursor, context);
            bsic = mbsic;
        }
    }
}
