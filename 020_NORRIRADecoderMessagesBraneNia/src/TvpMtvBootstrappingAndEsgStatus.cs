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
    
    
    [MessageAttribute(21516)]
    [MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
    [ParentMessageAttribute(988, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MTV Bootstrapping and ESG status")]
    [Serializable()]
    public class TvpMtvBootstrappingAndEsgStatus : TvpMessage {
        
        private IeBootstrappingStatus bootstrappingStatus;
        
        private IeESGretrievalStatus eSGretrievalStatus;
        
        private IeESGProviderInfo eSGProviderInfo;
        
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMtvBootstrappingAndEsgStatus));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new TvpMtvBootstrappingAndEsgStatus(identity, data);
        }
        
        protected TvpMtvBootstrappingAndEsgStatus(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public IeBootstrappingStatus OptionalbootstrappingStatus {
            get {
                return this.bootstrappingStatus;
            }
            internal set {
                this.bootstrappingStatus = value;
            }
        }
        
        public IeESGretrievalStatus OptionaleSGretrievalStatus {
            get {
                return this.eSGretrievalStatus;
            }
            internal set {
                this.eSGretrievalStatus = value;
            }
        }
        
        public IeESGProviderInfo OptionaleSGProviderInfo {
            get {
                return this.eSGProviderInfo;
            }
            internal set {
                this.eSGProviderInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool finished = false;
            while (!finished) {
                if ((this.OptionalbootstrappingStatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)) {
                    IeBootstrappingStatus field = new IeBootstrappingStatus();
                    field.Decode(frame, cursor, context);
                    this.OptionalbootstrappingStatus = field;
                    continue;
                }
                if ((this.OptionaleSGretrievalStatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)) {
                    IeESGretrievalStatus field0 = new IeESGretrievalStatus();
                    field0.Decode(frame, cursor, context);
                    this.OptionaleSGretrievalStatus = field0;
                    continue;
                }
                if ((this.OptionaleSGProviderInfo == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2)) {
                    IeESGProviderInfo field1 = new IeESGProviderInfo();
                    field1.Decode(frame, cursor, context);
                    this.OptionaleSGProviderInfo = field1;
                    continue;
                }
                finished = true;
            }
        }
    }
}
