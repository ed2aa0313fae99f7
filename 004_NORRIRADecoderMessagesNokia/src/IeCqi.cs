using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCqi
    {
        private byte mCQI;

        public byte CQI {
            get {
                return mCQI;
            }
            internal set {
                mCQI = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CQI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}
