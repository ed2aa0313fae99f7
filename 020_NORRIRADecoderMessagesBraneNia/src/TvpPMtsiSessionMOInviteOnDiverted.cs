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
    
    
    [MessageAttribute(21534)]
    [MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
    [ParentMessageAttribute(640, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MTSI MO Invite Diverted")]
    [Serializable()]
    public class TvpPMtsiSessionMOInviteOnDiverted : TvpMessage {
        
        private byte dataValue;
        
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiSessionMOInviteOnDiverted));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new TvpPMtsiSessionMOInviteOnDiverted(identity, data);
        }
        
        protected TvpPMtsiSessionMOInviteOnDiverted(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public byte data {
            get {
                return this.dataValue;
            }
            internal set {
                this.dataValue = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
