namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    
    
    [MessageAttribute(21535)]
    [MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
    [ParentMessageAttribute(41, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Internet Connection Status")]
    [Serializable()]
    public class TvpPInternetConnectionStatus : TvpMessage {
        
        private byte statusValue;
        
        public override bool Internal {
            get {
                return true;
            }
        }
        
        protected static Message IdentifyMessage(
                    HierarchyManager manager, 
                    NORRIRA.DataModel.Cursor cursor, 
                    Frame data, 
                    MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPInternetConnectionStatus));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new TvpPInternetConnectionStatus(identity, data);
        }
        
        protected TvpPInternetConnectionStatus(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public byte status {
            get {
                return this.statusValue;
            }
            internal set {
                this.statusValue = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
