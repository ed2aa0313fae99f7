namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EdgeQosInfoMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 0x03, 0x10 }, typeof(QuavilorMessage))]
    [Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE QOS Info Message")]
    public class QuavilorEdgeQosInfoMessage : NORRIRA.Decoder.Messages.Quavilor.QuavilorMessage
    {
    
        /// <summary>
        /// Identification method that identifies the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeQosInfoMessage));
        }
        
        /// <summary>
        /// Creation method that creates the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorEdgeQosInfoMessage(identity, data);
        }
    
        /// <summary>
        /// The QuavilorEdgeQosInfoMessage contains following elements:
        /// No data elements.
        /// </summary>
    
        protected QuavilorEdgeQosInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Decoding method that decodes the instance of QuavilorEdgeQosInfoMessage.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
