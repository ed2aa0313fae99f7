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
    
    
    [Message(((MessageIdentity)(23856)))]
    [DisplayName("UMTS NAS GMM State")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(28976, typeof(QualcommUmtsLogrecordMessage))]
    [Serializable()]
    public class QualcommUmtsNasGmmState : QualcommUmtsLogrecordMessage {
        
        private QualcommGmmState gmmStateField;
        
        private QualcommGmmSubState gmmSubStateField;
        
        private QualcommGmmUpdate gmmUpdateField;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUmtsNasGmmState));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommUmtsNasGmmState(identity, data);
        }
        
        protected QualcommUmtsNasGmmState(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public QualcommGmmState GmmState {
            get {
                return this.gmmStateField;
            }
            internal set {
                this.gmmStateField = value;
            }
        }
        
        public QualcommGmmSubState GmmSubState {
            get {
                return this.gmmSubStateField;
            }
            internal set {
                this.gmmSubStateField = value;
            }
        }
        
        public QualcommGmmUpdate GmmUpdate {
            get {
                return this.gmmUpdateField;
            }
            internal set {
                this.gmmUpdateField = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            QualcommGmmState m_GmmState = ((QualcommGmmState)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.GmmState = m_GmmState;
            QualcommGmmSubState m_GmmSubState = ((QualcommGmmSubState)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.GmmSubState = m_GmmSubState;
            QualcommGmmUpdate m_GmmUpdate = ((QualcommGmmUpdate)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.GmmUpdate = m_GmmUpdate;
        }
    }
}
