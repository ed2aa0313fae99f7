namespace NORRIRA.Decoder.Messages.Quavilor {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.CodeDom.Compiler;


    [MessageAttribute((MessageIdentity)42816)]
    [DisplayName("LTE L2 Preamble Information Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {        2,        53}, typeof(QuavilorMessage))]
    [Serializable] public class QuavilorLl2PreambleInformationInfoMessage : QuavilorMessage {
        
        private IeTimestamp timestamp;
        
        private ushort numberOfRaPreambles;
        
        private ushort sizeOfRaPreamblesGroup;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2PreambleInformationInfoMessage));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QuavilorLl2PreambleInformationInfoMessage(identity, data);
        }
        
        protected QuavilorLl2PreambleInformationInfoMessage(MessageIdentity identity, Frame data) : 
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

        public ushort NumberOfRaPreambles {
            get {
                return numberOfRaPreambles;
            }
            internal set {
                numberOfRaPreambles = value;
            }

        }

        public ushort SizeOfRaPreamblesGroup {
            get {
                return sizeOfRaPreamblesGroup;
            }
            internal set {
                sizeOfRaPreamblesGroup = value;
            }

        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp element = new IeTimestamp();
            element.Decode(frame, cursor, context);
            this.Timestamp = element;
            ushort preambleCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfRaPreambles = preambleCount;
            ushort groupSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SizeOfRaPreamblesGroup = groupSize;
        }
    }
}
