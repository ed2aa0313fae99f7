using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpPdchHeaderCcch
    {
        private byte m_SkipIndicator;
        private byte m_PD;
        private byte m_MT;

        public byte SkipIndicator
        {
            get
            {
                return m_SkipIndicator;
            }
            internal set
            {
                m_SkipIndicator = value;
            }
        }

        public byte PD
        {
            get
            {
                return m_PD;
            }
            internal set
            {
                m_PD = value;
            }
        }

        public byte MT
        {
            get
            {
                return m_MT;
            }
            internal set
            {
                m_MT = value;
            }
        }
            

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SkipIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            PD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            MT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
