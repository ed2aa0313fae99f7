namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [System.ComponentModel.DisplayNameAttribute("RLC DL Statistics")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(43399)))]
    [ParentMessageAttribute(45191, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteRlcDownlinkStatistics : QualcommLteLogrecordMessage {
        
        private IeLteRlcLogPacketStructure m_contents;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcDownlinkStatistics));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteRlcDownlinkStatistics(identity, data);
        }
        
        protected QualcommLteRlcDownlinkStatistics(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        public IeLteRlcLogPacketStructure Contents {
            get {
                return this.m_contents;
            }
            internal set {
                this.m_contents = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeLteRlcLogPacketStructure quelcomm_lte_rlc_dl_stats = new IeLteRlcLogPacketStructure();
            quelcomm_lte_rlc_dl_stats.Decode(frame, cursor, context);
            this.Contents = quelcomm_lte_rlc_dl_stats;
        }
    }
}
