using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLength8AsciiString_8bit
    {
        private byte m_length;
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

        private IeAsciiStringBuffer m_stringBuffer;
        public IeAsciiStringBuffer stringBuffer
        {
            get
            {
                return m_stringBuffer;
            }
            internal set
            {
                m_stringBuffer = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiStringBuffer temp = new IeAsciiStringBuffer();
            temp.Decode(frame, cursor, context, this.Length);
            this.stringBuffer = temp;
        }
    }
}
