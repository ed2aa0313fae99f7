using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Common.LANSARO;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelizationCode
    {
        private IeAsn1DerInteger m_Value;

        public IeAsn1DerInteger Value
        {
            get
            {
                return m_Value;
            }
            internal set
            {
                m_Value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger value;
            value = new IeAsn1DerInteger();
            value.Decode(frame, cursor, context);
            Value = value;
        }
    }
}
