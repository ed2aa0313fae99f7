/*
 * Decodes a response mode as a length field followed by one 8-bit value converted to the
 * ResponseModeValue enum.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeResponseMode
    {
        private IeAsn1DerLength m_ieLength;
        private ResponseModeValue m_value;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        public ResponseModeValue Value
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
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            // Exactly 8 bits are read whatever the decoded length holds, and no bit limit is
            // pushed, so the length is stored but does not size this read.
            int mode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            // Casting an int to an enum does not fail in C#, so a mode with no named member is
            // kept as its number.
            Value = (ResponseModeValue)mode;
        }
    }
}
