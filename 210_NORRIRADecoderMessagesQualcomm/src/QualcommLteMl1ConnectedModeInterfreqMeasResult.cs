namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommLteMl1ConnectedModeInterfreqMeasResult)]
    [ParentMessage(45470, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 Connected Mode Inter-frequency Measurement Result")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteMl1ConnectedModeInterfreqMeasResult : QualcommLteLogrecordMessage {
        private byte m_Version;

        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof(QualcommLteMl1ConnectedModeInterfreqMeasResult));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteMl1ConnectedModeInterfreqMeasResult(identity, data);
        }

        protected QualcommLteMl1ConnectedModeInterfreqMeasResult(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        public byte Version {
            get {
                return this.m_Version;
            }
            internal set {
                this.m_Version = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
