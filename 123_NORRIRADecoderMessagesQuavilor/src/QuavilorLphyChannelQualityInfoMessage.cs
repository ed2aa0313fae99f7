namespace NORRIRA.Decoder.Messages.Quavilor {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.CodeDom.Compiler;


    [MessageAttribute((MessageIdentity)42803)]
    [DisplayName("LTE PHY Channel Quality Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {        2,        5}, typeof(QuavilorMessage))]
    [Serializable] public class QuavilorLphyChannelQualityInfoMessage : QuavilorMessage {
        
        private IeTimestamp timestamp;
        
        private short cinr0;
        
        private short cinr1;

        private byte cqiMetric0;
        
        private byte cqiMetric1;
        
        private byte ri;
        
        private byte pmi;

        private byte bestPmi;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLphyChannelQualityInfoMessage));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QuavilorLphyChannelQualityInfoMessage(identity, data);
        }
        
        protected QuavilorLphyChannelQualityInfoMessage(MessageIdentity identity, Frame data) : 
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
        
        public short Cinr0 {
            get {
                return cinr0;
            }
            internal set {
                cinr0 = value;
            }
        }

        public short Cinr1 {
            get {
                return cinr1;
            }
            internal set {
                cinr1 = value;
            }
        }

        public byte CqiMetric0 {
            get {
                return cqiMetric0;
            }
            internal set {
                cqiMetric0 = value;
            }
        }

        public byte CqiMetric1 {
            get {
                return cqiMetric1;
            }
            internal set {
                cqiMetric1 = value;
            }

        }

        public byte Ri {
            get {
                return ri;
            }
            internal set {
                ri = value;
            }
        }

        public byte Pmi {
            get {
                return pmi;
            }
            internal set {
                pmi = value;
            }
        }

        public byte BestPmi {
            get {
                return bestPmi;
            }
            internal set {
                bestPmi = value;
            }

        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeTimestamp element = new IeTimestamp();
            element.Decode(frame, cursor, context);
            this.Timestamp = element;
            short firstCinr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.Cinr0 = firstCinr;
            short secondCinr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.Cinr1 = secondCinr;
            byte firstCqi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CqiMetric0 = firstCqi;
            byte secondCqi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CqiMetric1 = secondCqi;
            byte rankIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Ri = rankIndicator;
            byte precodingIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Pmi = precodingIndicator;
            byte bestPrecodingIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.BestPmi = bestPrecodingIndicator;
        }
    }
}
