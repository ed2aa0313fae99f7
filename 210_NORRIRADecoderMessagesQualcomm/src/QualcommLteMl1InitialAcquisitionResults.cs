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
    [MessageAttribute(MessageIdentity.QualcommLteMl1InitialAcquisitionResults)]
    [ParentMessage(45430, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 Initial Acquisition Results")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class QualcommLteMl1InitialAcquisitionResults : QualcommLteLogrecordMessage {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommLteMl1InitialAcquisitionResults(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private byte m_Version;

        private TagVer1 m_OptionalVer1;

        private TagVer3 m_OptionalVer3;

        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof(QualcommLteMl1InitialAcquisitionResults));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteMl1InitialAcquisitionResults(identity, data);
        }

        public byte Version {
            get {
                return this.m_Version;
            }
            internal set {
                this.m_Version = value;
            }
        }

        public TagVer1 OptionalVer1 {
            get {
                return this.m_OptionalVer1;
            }
            internal set {
                this.m_OptionalVer1 = value;
            }
        }

        public TagVer3 OptionalVer3 {
            get {
                return this.m_OptionalVer3;
            }
            internal set {
                this.m_OptionalVer3 = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            bool VersionDefined;
            VersionDefined = false;
            if ((this.Version == 1)) {
                VersionDefined = true;
            }
            if ((this.Version == 3)) {
                VersionDefined = true;
            }
            if ((VersionDefined == false)) {
                context.AddRangeFaultWarning("version", this.Version, "Unsupported version", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(0x18);
            if ((this.Version == 1)) {
                TagVer1 OptionalVer1_v;
                OptionalVer1_v = new TagVer1();
                OptionalVer1_v.Decode(frame, cursor, context);
                this.OptionalVer1 = OptionalVer1_v;
            } else if ((this.Version == 3)) {
                TagVer3 OptionalVer3_v;
                OptionalVer3_v = new TagVer3();
                OptionalVer3_v.Decode(frame, cursor, context);
                this.OptionalVer3 = OptionalVer3_v;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer1 {
            private IeMl1InitialAcquisitionResultsVer1 m_contents;

            public IeMl1InitialAcquisitionResultsVer1 contents {
                get {
                    return this.m_contents;
                }
                internal set {
                    this.m_contents = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeMl1InitialAcquisitionResultsVer1 contents_v;
                contents_v = new IeMl1InitialAcquisitionResultsVer1();
                contents_v.Decode(frame, cursor, context);
                this.contents = contents_v;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVer3 {
            private IeMl1InitialAcquisitionResultsVer3 m_contents;

            public IeMl1InitialAcquisitionResultsVer3 contents {
                get {
                    return this.m_contents;
                }
                internal set {
                    this.m_contents = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeMl1InitialAcquisitionResultsVer3 contents_v;
                contents_v = new IeMl1InitialAcquisitionResultsVer3();
                contents_v.Decode(frame, cursor, context);
                this.contents = contents_v;
            }
        }
    }
}
