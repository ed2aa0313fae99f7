namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.EdgeHandoverInfoMessage)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 0x03, 0x08 }, typeof(QuavilorMessage))]
    [Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EDGE Handover Info Message")]
    public class QuavilorEdgeHandoverInfoMessage : NORRIRA.Decoder.Messages.Quavilor.QuavilorMessage
    {
    
        /// <summary>
        /// Identification method that identifies the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeHandoverInfoMessage));
        }
        
        /// <summary>
        /// Creation method that creates the specific message instance.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QuavilorEdgeHandoverInfoMessage(identity, data);
        }
    
        /// <summary>
        /// The QuavilorEdgeHandoverInfoMessage contains following elements:
        /// No data elements.
        /// </summary>
    
        protected QuavilorEdgeHandoverInfoMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Decoding method that decodes the instance of QuavilorEdgeHandoverInfoMessage.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
