namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Message(((MessageIdentity)(58404)))]
    [DisplayName("ROHC Compressor")]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(4961, typeof(QualcommLogrecordMessage))]
    [Serializable()]
    public class QualcommRohcCompressor : QualcommLogrecordMessage {
        
        private byte versionField;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRohcCompressor));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommRohcCompressor(identity, data);
        }
        
        protected QualcommRohcCompressor(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        public byte Version {
            get {
                return this.versionField;
            }
            internal set {
                this.versionField = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
