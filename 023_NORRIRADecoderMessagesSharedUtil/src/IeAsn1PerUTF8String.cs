using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1PerUTF8String
    {
        private IeUTF8StringBuffer m_buffer;
        public IeUTF8StringBuffer Buffer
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
            IeUTF8StringBuffer temp = new IeUTF8StringBuffer();
            temp.Decode(frame, cursor, context, numItems);
            Buffer = temp;
        }
    }
}
