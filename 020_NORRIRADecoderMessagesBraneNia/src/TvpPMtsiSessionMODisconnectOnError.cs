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
    
    
    [MessageAttribute(21529)]
    [MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
    [ParentMessageAttribute(890, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MTSI MO Disconnect Error")]
    [Serializable()]
    public class TvpPMtsiSessionMODisconnectOnError : TvpMessage {
        
        private uint dataValue;
        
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiSessionMODisconnectOnError));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new TvpPMtsiSessionMODisconnectOnError(identity, data);
        }
        
        protected TvpPMtsiSessionMODisconnectOnError(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public uint data {
            get {
                return this.dataValue;
            }
            internal set {
                this.dataValue = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.data = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
