namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [System.ComponentModel.DisplayNameAttribute("LTE NAS ESM State")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(43494)))]
    [ParentMessageAttribute(45286, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteNasEsmState : QualcommLteLogrecordMessage {
        
        private byte m_version;
        
        private TagVersion1 m_optionalVersion1;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteNasEsmState));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteNasEsmState(identity, data);
        }
        
        protected QualcommLteNasEsmState(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        public byte Version {
            get {
                return this.m_version;
            }
            internal set {
                this.m_version = value;
            }
        }
        public TagVersion1 OptionalVersion1 {
            get {
                return this.m_optionalVersion1;
            }
            internal set {
                this.m_optionalVersion1 = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = frame.Data.ToByteBigEndian(cursor);
            if (((this.Version < ((byte)(1))) || (this.Version > ((byte)(1))))) {
                context.AddRangeFaultWarning("The version of the LTE NAS ESM State message is unknown.", this.Version, "", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            if ((this.Version == ((byte)(1)))) {
                TagVersion1 tag_1 = new TagVersion1();
                tag_1.Decode(frame, cursor, context);
                this.OptionalVersion1 = tag_1;
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1 {

            private byte m_instanceId;

            private EsmProcedureState m_procedureState;

            private byte m_procedureTransactionId;

            private ushort m_serviceDataFlowId;

            private byte m_pendingMessageId;

            public byte InstanceId {
                get {
                    return this.m_instanceId;
                }
                internal set {
                    this.m_instanceId = value;
                }
            }

            public EsmProcedureState ProcedureState {
                get {
                    return this.m_procedureState;
                }
                internal set {
                    this.m_procedureState = value;
                }
            }

            public byte ProcedureTransactionId {
                get {
                    return this.m_procedureTransactionId;
                }
                internal set {
                    this.m_procedureTransactionId = value;
                }
            }

            public ushort ServiceDataFlowId {
                get {
                    return this.m_serviceDataFlowId;
                }
                internal set {
                    this.m_serviceDataFlowId = value;
                }
            }

            public byte PendingMessageId {
                get {
                    return this.m_pendingMessageId;
                }
                internal set {
                    this.m_pendingMessageId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.InstanceId = frame.Data.ToByteBigEndian(cursor);
                int procedure_state = ((int)(frame.Data.ToUInt32BigEndian(cursor, 8)));
                this.ProcedureState = ((EsmProcedureState)(procedure_state));
                this.ProcedureTransactionId = frame.Data.ToByteBigEndian(cursor);
                this.ServiceDataFlowId = frame.Data.ToUInt16LittleEndian(cursor);
                this.PendingMessageId = frame.Data.ToByteBigEndian(cursor);
            }
        }
    }
}
