using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_MacRachReason 
    {
        public byte RachReason
        {
            get
            {
                return this.rachReason;
            }
            internal set
            {
                this.rachReason = value;
            }
        }
        public ulong RachMathchingId
        {
            get
            {
                return this.rachMathchingId;
            }
            internal set
            {
                this.rachMathchingId = value;
            }
        }
        public byte RachContention
        {
            get
            {
                return this.rachContention;
            }
            internal set
            {
                this.rachContention = value;
            }
        }
        public byte Preamble
        {
            get
            {
                return this.preamble;
            }
            internal set
            {
                this.preamble = value;
            }
        }
        public byte PreambleRaMask
        {
            get
            {
                return this.preambleRaMask;
            }
            internal set
            {
                this.preambleRaMask = value;
            }
        }
        public byte Msg3Size
        {
            get
            {
                return this.msg3Size;
            }
            internal set
            {
                this.msg3Size = value;
            }
        }
        public byte GroupChosen
        {
            get
            {
                return this.groupChosen;
            }
            internal set
            {
                this.groupChosen = value;
            }
        }
        public byte RadioCondn
        {
            get
            {
                return this.radioCondn;
            }
            internal set
            {
                this.radioCondn = value;
            }
        }
        public ushort Crnti
        {
            get
            {
                return this.crnti;
            }
            internal set
            {
                this.crnti = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RachReason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RachMathchingId = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 48);
            this.RachContention = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Preamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PreambleRaMask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Msg3Size = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GroupChosen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RadioCondn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Crnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }


        private byte rachReason;
        private ulong rachMathchingId;
        private byte rachContention;
        private byte preamble;
        private byte preambleRaMask;
        private byte msg3Size;
        private byte groupChosen;
        private byte radioCondn;
        private ushort crnti;
    }
}
