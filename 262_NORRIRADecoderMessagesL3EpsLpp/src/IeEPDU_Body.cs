namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IeEPDU_Body
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeEPDU_Body {
        private IeAsn1PerDynamicOctetString m_EPDU_Body;
        
        public IeAsn1PerDynamicOctetString EPDU_Body {
            get {
                return this.m_EPDU_Body;
            }
            internal set {
                this.m_EPDU_Body = value;
            }
        }
        
        /// <summary>
        /// Decode IeEPDU_Body from frame.
        /// </summary>
        /// <param name="frame">DataFrame instance to decode from.</param>
        /// <param name="cursor">Cursor instance keeps track of next position to read in the frame.</param>
        /// <param name="context">DecoderContext instance contains information for assisting the decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1PerDynamicOctetString IeAsn1PerDynamicOctetStringTemp0 = new IeAsn1PerDynamicOctetString();
            IeAsn1PerDynamicOctetStringTemp0.Decode(frame, cursor, context);
            this.EPDU_Body = IeAsn1PerDynamicOctetStringTemp0;
        }
    }
}
