using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRrcCounterMaxReached
    {       
        private byte m_length;
        private byte m_n300MaxReached;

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

        public byte N300MaxReached
        {
            get
            {
                return m_n300MaxReached;
            }

            internal set
            {
                m_n300MaxReached = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            N300MaxReached = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeRrcCounterMaxReached()
        {
        }
    }
}
