using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeNokiaV3_Bsic
    {
        private byte mBSIC;

        public byte BSIC {
            get {
                return mBSIC;
            }
            internal set {
                mBSIC = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BSIC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
