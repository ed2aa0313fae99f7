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
    public class IeDecoderStatus_SAN
    {
        private byte _length;
        private byte _cellType;
        private ushort _uarfcn;
        private ushort _sc;
        private uint _cellId;
        private ushort _uraId;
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
        public byte cellType
        {
            get
            {
                return this._cellType;
            }
            internal set
            {
                this._cellType = value;
            }
        }
        public ushort uarfcn
        {
            get
            {
                return this._uarfcn;
            }
            internal set
            {
                this._uarfcn = value;
            }
        }
        public ushort sc
        {
            get
            {
                return this._sc;
            }
            internal set
            {
                this._sc = value;
            }
        }
        public uint cellId
        {
            get
            {
                return this._cellId;
            }
            internal set
            {
                this._cellId = value;
            }
        }
        public ushort uraId
        {
            get
            {
                return this._uraId;
            }
            internal set
            {
                this._uraId = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.length * 8);
            try
            {
                this.cellType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.sc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.cellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.uraId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        public IeDecoderStatus_SAN()
        {
        }
    }
}
