namespace NORRIRA.Decoder.Messages.Quavilor {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.CodeDom.Compiler;


    [MessageAttribute((MessageIdentity)42845)]
    [DisplayName("LTE Data Throughput Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {        2,        96}, typeof(QuavilorMessage))]
    [Serializable] public class QuavilorLdataThroughputInfoMessage : QuavilorMessage {
        
        private IeTimestamp timestamp;
        
        private uint ulThroughput;

        private uint dlThroughput;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLdataThroughputInfoMessage));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QuavilorLdataThroughputInfoMessage(identity, data);
        }
        
        protected QuavilorLdataThroughputInfoMessage(MessageIdentity identity, Frame data) : 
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
        
        public uint UlThroughput {
            get {
                return ulThroughput;
            }
            internal set {
                ulThroughput = value;
            }

        }

        public uint DlThroughput {
            get {
                return dlThroughput;
            }
            internal set {
                dlThroughput = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp element = new IeTimestamp();
            element.Decode(frame, cursor, context);
            this.Timestamp = element;
            uint uplink = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.UlThroughput = uplink;
            
            uint downlink = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.DlThroughput = downlink;
        }
    }
}
