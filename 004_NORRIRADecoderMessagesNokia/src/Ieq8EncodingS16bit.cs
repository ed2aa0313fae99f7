using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Ieq8EncodingS16bit
    {
        private short mq8Value;

        public short q8 {
            get {
                return mq8Value;
            }
            internal set {
                mq8Value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            q8 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
        }
    }
}
