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
    
    
    [Message(((MessageIdentity)(21794)))]
    [DisplayName("NORRIRA WCDMA HSPA Capability Set Request")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(252)),
            ((ushort)(774))}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Serializable()]
    public class QualcommNorriraWcdmaHspaCapabilitySetRequest : QualcommDiagnosticsSubsystemRequestMessage {
        
        private IeNORRIRA_HSPA_TYPE typeField;
        
        private TagHSDPA optionalHsdpaField;
        
        private TagHSUPA optionalHsupaField;
        
        public override bool Internal {
            get {
                return true;
            }
        }
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaHspaCapabilitySetRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommNorriraWcdmaHspaCapabilitySetRequest(identity, data);
        }
        
        protected QualcommNorriraWcdmaHspaCapabilitySetRequest(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public IeNORRIRA_HSPA_TYPE Type {
            get {
                return this.typeField;
            }
            internal set {
                this.typeField = value;
            }
        }
        
        public TagHSDPA OptionalHSDPA {
            get {
                return this.optionalHsdpaField;
            }
            internal set {
                this.optionalHsdpaField = value;
            }
        }
        
        public TagHSUPA OptionalHSUPA {
            get {
                return this.optionalHsupaField;
            }
            internal set {
                this.optionalHsupaField = value;
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagHSDPA {
            
            private byte hspaCategoryField;
            
            public byte HspaCategory {
                get {
                    return this.hspaCategoryField;
                }
                internal set {
                    this.hspaCategoryField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.HspaCategory = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagHSUPA {
            
            private byte hsupaCategoryField;
            
            public byte HsupaCategory {
                get {
                    return this.hsupaCategoryField;
                }
                internal set {
                    this.hsupaCategoryField = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.HsupaCategory = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_HSPA_TYPE m_Type = new IeNORRIRA_HSPA_TYPE();
            m_Type.Decode(frame, cursor, context);
            this.Type = m_Type;
            if ((cursor.BitsLeft > 7)) {
                TagHSDPA m_OptionalHSDPA = new TagHSDPA();
                m_OptionalHSDPA.Decode(frame, cursor, context);
                this.OptionalHSDPA = m_OptionalHSDPA;
            }
            if ((cursor.BitsLeft > 7)) {
                TagHSUPA m_OptionalHSUPA = new TagHSUPA();
                m_OptionalHSUPA.Decode(frame, cursor, context);
                this.OptionalHSUPA = m_OptionalHSUPA;
            }
        }
    }
}
