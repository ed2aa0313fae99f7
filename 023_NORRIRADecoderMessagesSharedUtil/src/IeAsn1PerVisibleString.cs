using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1PerVisibleString
    {
        private IeAsciiStringBuffer_7bit m_buffer;
        public IeAsciiStringBuffer_7bit Buffer
        {
            get
            {
                return m_buffer;
            }
            internal set
            {
                m_buffer = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 numItems)
        {
            IeAsciiStringBuffer_7bit temp = new IeAsciiStringBuffer_7bit();
            temp.Decode(frame, cursor, context, numItems);
            Buffer = temp;      
        }
    }
}
