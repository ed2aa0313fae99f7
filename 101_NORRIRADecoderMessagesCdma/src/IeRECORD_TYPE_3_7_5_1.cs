using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRECORD_TYPE_3_7_5_1
    {
        private byte _RECORD_TYPE;
        public byte RECORD_TYPE
        {
            get
            {
                return this._RECORD_TYPE;
            }
            internal set
            {
                this._RECORD_TYPE = value;
            }
        }

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {   
            this.RECORD_TYPE= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
