namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [System.ComponentModel.DisplayNameAttribute("PDCP UL Control PDU")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(43442)))]
    [ParentMessageAttribute(45234, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLtePdcpUlControlPdu : QualcommLteLogrecordMessage {
        
        private IeLtePdcpLogPacketStructure m_contents;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpUlControlPdu));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLtePdcpUlControlPdu(identity, data);
        }
        
        protected QualcommLtePdcpUlControlPdu(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        public IeLtePdcpLogPacketStructure Contents {
            get {
                return this.m_contents;
            }
            internal set {
                this.m_contents = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeLtePdcpLogPacketStructure quelcomm_lte_pdcp_ul_data_pdu = new IeLtePdcpLogPacketStructure();
            quelcomm_lte_pdcp_ul_data_pdu.Decode(frame, cursor, context);
            this.Contents = quelcomm_lte_pdcp_ul_data_pdu;
        }
    }
}
