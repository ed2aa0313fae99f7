using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellIdentity
    {
        private byte dg;
        private byte dh;
        private byte di;
        private byte dj;
        public byte RawCellIdentity0
        {
            get
            {
                return this.dg;
            }

            internal set
            {
                this.dg = (byte)value;
            }
        }
        public byte RawCellIdentity1
        {
            get
            {
                return this.dh;
            }

            internal set
            {
                this.dh = (byte)value;
            }
        }
        public byte RawCellIdentity2
        {
            get
            {
                return this.di;
            }

            internal set
            {
                this.di = (byte)value;
            }
        }
        public byte RawCellIdentity3
        {
            get
            {
                return this.dj;
            }

            internal set
            {
                this.dj = (byte)value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RawCellIdentity0 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RawCellIdentity1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RawCellIdentity2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RawCellIdentity3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            return;
        }
        public RrcCellIdentity RrcCellIdentity
        {
            get
            {
                int value1 = this.RawCellIdentity0 << 8;
                int value2 = this.RawCellIdentity1;
                int value3 = this.RawCellIdentity2 << 24;
                int value4 = this.RawCellIdentity3 << 16;
                int value5 = value4 + value3 + value2 + value1;
                return new RrcCellIdentity(value5);
            }
        }
    }
}
