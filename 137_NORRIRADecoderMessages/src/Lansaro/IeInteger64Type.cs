using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// <para>This message has the following structure according to ASN.1.</para>
    /// <para><code>
    /// Integer64Type ::= SEQUENCE
    ///{
    ///value IeAsn1DerInteger64
    ///}
    ///</code></para>
    /// </summary>
    /// <remarks>
    /// <para><code>
    /// class MsgCpp::SEQUENCE(ASN1::SEQUENCE_TYPE)
    ///{
    /// %MsgCpp.type = sequence_message_t
    /// IeAsn1DerInteger64 value;
    ///%MsgCpp.decode += value;
    ///};
    /// #SEQUENCE is used to specify sequence TLVs.
    ///</code></para>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInteger64Type
    {
        private IeAsn1DerInteger64 m_value;
        /// <summary>
        /// <para>Access to the field value.</para>
        /// </summary>
        public IeAsn1DerInteger64 Value
        {
            internal set
            {
                m_value = value;
                return;
            }
            get
            {
                return m_value;
            }
        }
        
        /// <summary>
        /// <para>This function will parse the given cursor and forms an IeInteger64Type.</para>
        /// </summary>
        /// <param name="frame">Contains the data are going to be Decoded.</param>
        /// <param name="cursor">Current position of bit buffer in the stream.</param>
        /// <param name="context">Decoder framework context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger64 value = new IeAsn1DerInteger64();
            value.Decode(frame, cursor, context);
            Value = value;
            return;
        }
    }
}
