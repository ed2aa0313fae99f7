namespace NORRIRA.Decoder.Messages.Pctel {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.IdentityPctelMessageUnrequestedExInquiry)]
    [ParentMessageAttribute(new System.UInt16[] {
        ((System.UInt16)(0x1004)),
        ((System.UInt16)(0x0))}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
    [DisplayNameAttribute("Un-requested EX Inquiry Message")]
    [Serializable()]
    public class PctelUnrequestedExInquiryMessage : NORRIRA.Decoder.Messages.Pctel.PctelMessage {
        
        private IeInquiryExResponseMsgContents fieldinquiryResponse;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelUnrequestedExInquiryMessage));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new PctelUnrequestedExInquiryMessage(identity, data);
        }
        
        protected PctelUnrequestedExInquiryMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeInquiryExResponseMsgContents inquiryResponse {
            get {
                return this.fieldinquiryResponse;
            }
            internal set {
                this.fieldinquiryResponse = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeInquiryExResponseMsgContents local_inquiryResponse = new IeInquiryExResponseMsgContents();
            local_inquiryResponse.Decode(frame, cursor, context);
            this.inquiryResponse = local_inquiryResponse;
        }
    }
}
