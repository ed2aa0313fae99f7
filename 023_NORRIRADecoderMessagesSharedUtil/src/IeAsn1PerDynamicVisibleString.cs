using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1PerDynamicVisibleString
    {
        IeAsn1PerSemiConstrainedWholeNumber m_length;
        public IeAsn1PerSemiConstrainedWholeNumber length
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

        IeAsciiStringBuffer_7bit m_buffer;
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
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerSemiConstrainedWholeNumber length = new IeAsn1PerSemiConstrainedWholeNumber();
            length.Decode(frame, cursor, context);
            this.length = length;

            IeAsciiStringBuffer_7bit buffer = new IeAsciiStringBuffer_7bit();
            buffer.Decode(frame, cursor, context, length.value);
            Buffer = buffer;
        }
    }
}
