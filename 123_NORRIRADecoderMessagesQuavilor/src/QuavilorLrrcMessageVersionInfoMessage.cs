namespace NORRIRA.Decoder.Messages.Quavilor {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.CodeDom.Compiler;


    [MessageAttribute((MessageIdentity)42836)]
    [DisplayName("LTE RRC Message Version Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {        2,        84}, typeof(QuavilorMessage))]
    [Serializable] public class QuavilorLrrcMessageVersionInfoMessage : QuavilorMessage {
        
        private IeTimestamp timestamp;
        
        private RrcAsnVersion rrcAsnVersion;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLrrcMessageVersionInfoMessage));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QuavilorLrrcMessageVersionInfoMessage(identity, data);
        }
        
        protected QuavilorLrrcMessageVersionInfoMessage(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public IeTimestamp Timestamp {
            get {
                return timestamp;
            }
            internal set {
                timestamp = value;
            }
        }

        public RrcAsnVersion RrcAsnVersion {
            get {
                return rrcAsnVersion;
            }
            internal set {
                rrcAsnVersion = value;
            }

        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp element = new IeTimestamp();
            element.Decode(frame, cursor, context);
            this.Timestamp = element;
            RrcAsnVersion version = (RrcAsnVersion)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            this.RrcAsnVersion = version;
        }
    }
}
