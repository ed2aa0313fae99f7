namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [Message(((MessageIdentity)(26633)))]
    [DisplayName("Port Output Word")]
    [MessagePath("Debug;Qualcomm;Generic")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(((byte)(9)), typeof(QualcommDiagnosticsResponseMessage))]
    [Serializable()]
    public class QualcommPortOutputWordResponse : QualcommDiagnosticsResponseMessage {
        
        public override bool Internal {
            get {
                return true;
            }
        }
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommPortOutputWordResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommPortOutputWordResponse(identity, data);
        }
        
        protected QualcommPortOutputWordResponse(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
