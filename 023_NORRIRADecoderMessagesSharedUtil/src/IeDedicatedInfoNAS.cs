using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedInfoNAS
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

        IeNAS_MessageContent m_nas;
        public IeNAS_MessageContent NasMessage
        {
            get
            {
                return m_nas;
            }
            internal set
            {
                m_nas = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerSemiConstrainedWholeNumber length = new IeAsn1PerSemiConstrainedWholeNumber();
            length.Decode(frame, cursor, context);
            this.length = length;

            IeNAS_MessageContent temp = new IeNAS_MessageContent();
            temp.Decode(frame, cursor, context, length.value);
            NasMessage = temp;
        }
    }
}
