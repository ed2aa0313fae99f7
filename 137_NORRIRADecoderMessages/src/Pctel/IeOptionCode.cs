/*
 * Wraps a single integer decoded from the frame at the cursor; unlike the list types here, it
 * reads no length and sets no bit limit of its own.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOptionCode
    {
        private IeAsn1DerInteger m_value;

        public IeAsn1DerInteger Value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                m_value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Value is set only after the integer decodes, so a throwing decode leaves it
            // unchanged.
            IeAsn1DerInteger integer = new IeAsn1DerInteger();
            integer.Decode(frame, cursor, context);
            Value = integer;
        }
    }
}
