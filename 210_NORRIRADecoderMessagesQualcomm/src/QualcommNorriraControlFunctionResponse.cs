namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [Message(((MessageIdentity)(21789)))]
    [DisplayName("NORRIRA Control Function Response")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(252)),
            ((ushort)(0))}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [Serializable()]
    public class QualcommNorriraControlFunctionResponse : QualcommDiagnosticsSubsystemResponseMessage {
        
        private IeNORRIRA_RESULT_CODE resultField;
        
        private System.Nullable<ushort> optionallengthField;
        
        private ReadOnlyCollection<propertiesElement> optionalpropertiesField;
        
        public override bool Internal {
            get {
                return true;
            }
        }
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraControlFunctionResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommNorriraControlFunctionResponse(identity, data);
        }
        
        protected QualcommNorriraControlFunctionResponse(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public IeNORRIRA_RESULT_CODE result {
            get {
                return this.resultField;
            }
            internal set {
                this.resultField = value;
            }
        }
        
        public System.Nullable<ushort> Optionallength {
            get {
                return this.optionallengthField;
            }
            internal set {
                this.optionallengthField = value;
            }
        }
        
        public ReadOnlyCollection<propertiesElement> Optionalproperties {
            get {
                return this.optionalpropertiesField;
            }
            internal set {
                this.optionalpropertiesField = value;
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class propertiesElement {
            
            private ushort idField;
            
            private byte revisionField;
            
            public ushort id {
                get {
                    return this.idField;
                }
                internal set {
                    this.idField = value;
                }
            }
            
            public byte revision {
                get {
                    return this.revisionField;
                }
                internal set {
                    this.revisionField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.id = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.revision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE m_result = new IeNORRIRA_RESULT_CODE();
            m_result.Decode(frame, cursor, context);
            this.result = m_result;
            if ((cursor.BitsLeft > 0)) {
                this.Optionallength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((this.Optionallength > 100)) {
                    context.AddRangeFaultWarning("Replaced invalid value to default", this.Optionallength, "NORRIRA_CONTROL_FN_RES_INFO::length", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                System.Nullable<ushort> m_OptionalpropertiesCount = ((this.Optionallength.Value <= 100) ? this.Optionallength : new System.Nullable<ushort>(((ushort)(100))));
                List<propertiesElement> m_Optionalproperties = new List<propertiesElement>((int)(m_OptionalpropertiesCount.Value));
                for (int m_OptionalpropertiesIndex = 0; (m_OptionalpropertiesIndex < 100); m_OptionalpropertiesIndex = (m_OptionalpropertiesIndex + 1)) {
                    if ((m_OptionalpropertiesIndex >= m_OptionalpropertiesCount.GetValueOrDefault())) {
                        break;
                    }
                    propertiesElement new_propertiesElement = new propertiesElement();
                    new_propertiesElement.Decode(frame, cursor, context);
                    m_Optionalproperties.Add(new_propertiesElement);
                }
                this.Optionalproperties = new ReadOnlyCollection<propertiesElement>(m_Optionalproperties);
            }
        }
    }
}
