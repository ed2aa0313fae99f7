using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityNativeFrameNr
    {
        private byte m_length;
        private ushort m_t1;
        private byte m_t2;
        private byte m_t3;

        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        public ushort T1
        {
            get
            {
                return m_t1;
            }
            internal set
            {
                m_t1 = value;
            }
        }
        public byte T2
        {
            get
            {
                return m_t2;
            }
            internal set
            {
                m_t2 = value;
            }
        }
        public byte T3
        {
            get
            {
                return m_t3;
            }
            internal set
            {
                m_t3 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.T1 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.T2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.T3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
