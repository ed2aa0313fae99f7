using System;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Internal
{
     [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDecoderStatus_Bit8
    {
        private byte _length;
        private byte _value;
        public byte length
        {
            get
            {
                return this._length;
            }
            internal set
            {
                this._length = value;
            }
        }
        public byte value
        {
            get
            {
                return this._value;
            }
            internal set
            {
                this._value = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.length * 8);
            try
            {
                this.value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        public IeDecoderStatus_Bit8()
        {
        }
    }
}
