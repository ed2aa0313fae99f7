using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsciiString_8bit
    {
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

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,UInt16 numberOfOctets)
        {
            // This element is not peculiar since it does not reflect the value in any manner.
            // Therefore, let's create a string buffer that will only give the ascii values when
            // the ToString method is called.
            IeAsciiStringBuffer tempData = new IeAsciiStringBuffer();
            tempData.Decode(frame, cursor, context , numberOfOctets);
            stringBuffer = tempData;
        }

        public override string ToString()
        {
            return stringBuffer.ToString();
        }
    }
}
