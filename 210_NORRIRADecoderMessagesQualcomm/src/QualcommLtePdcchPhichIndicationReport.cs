namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommLtePdcchPhichIndicationReport)]
    [ParentMessage(45419, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 PDCCH-PHICH Indication Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLtePdcchPhichIndicationReport : QualcommLteLogrecordMessage {
        private byte m_Version;

        private TagVerLTEQ5 m_OptionalVerLTEQ5;

        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage(manager, data, typeof(QualcommLtePdcchPhichIndicationReport));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLtePdcchPhichIndicationReport(identity, data);
        }

        protected QualcommLtePdcchPhichIndicationReport(MessageIdentity identity, Frame data) : 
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

        public TagVerLTEQ5 OptionalVerLTEQ5 {
            get {
                return this.m_OptionalVerLTEQ5;
            }
            internal set {
                this.m_OptionalVerLTEQ5 = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.Version < 1) || (this.Version > 5))) {
                context.AddRangeFaultWarning("version", this.Version, "Unsupported version", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            if ((this.Version <= 5)) {
                TagVerLTEQ5 OptionalVerLTEQ5_v;
                OptionalVerLTEQ5_v = new TagVerLTEQ5();
                OptionalVerLTEQ5_v.Decode(frame, cursor, context, this.Version);
                this.OptionalVerLTEQ5 = OptionalVerLTEQ5_v;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVerLTEQ5 {
            private ReadOnlyCollection<IePdcchPhichIndicationItem> m_records;

            private TagVer5 m_OptionalVer5;

            private byte m_NumberOfRecords;

            public TagVer5 OptionalVer5 {
                get {
                    return this.m_OptionalVer5;
                }
                internal set {
                    this.m_OptionalVer5 = value;
                }
            }

            public byte NumberOfRecords {
                get {
                    return this.m_NumberOfRecords;
                }
                internal set {
                    this.m_NumberOfRecords = value;
                }
            }

            public ReadOnlyCollection<IePdcchPhichIndicationItem> Records {
                get {
                    if ((this.m_records == null)) {
                        this.m_records = new ReadOnlyCollection<IePdcchPhichIndicationItem>(new List<IePdcchPhichIndicationItem>());
                    }
                    return this.m_records;
                }
                internal set {
                    this.m_records = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version) {
                if ((Version == 5)) {
                    TagVer5 OptionalVer5_v;
                    OptionalVer5_v = new TagVer5();
                    OptionalVer5_v.Decode(frame, cursor, context);
                    this.OptionalVer5 = OptionalVer5_v;
                } else {
                    cursor.Move(0x10);
                }
                this.NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (((this.NumberOfRecords < 1) || (this.NumberOfRecords > 0x32))) {
                    context.AddRangeFaultWarning("numberOfRecords", this.NumberOfRecords, "Unsupported number of records", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                int recordsLoopCounter = this.NumberOfRecords;
                if ((recordsLoopCounter > 0x32)) {
                    recordsLoopCounter = 0x32;
                }
                List<IePdcchPhichIndicationItem> records;
                records = new List<IePdcchPhichIndicationItem>(recordsLoopCounter);
                int i;
                for (i = 0; (i < recordsLoopCounter); i = (i + 1)) {
                    IePdcchPhichIndicationItem records_list;
                    records_list = new IePdcchPhichIndicationItem();
                    records_list.Decode(frame, cursor, context, Version);
                    records.Add(records_list);
                }
                this.Records = new ReadOnlyCollection<IePdcchPhichIndicationItem>(records);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVer5 {
                private SystemDuplexMode m_DuplexMode;

                private TDDConfiguration? m_OptionalTDDConfiguration;

                public SystemDuplexMode DuplexMode {
                    get {
                        return this.m_DuplexMode;
                    }
                    internal set {
                        this.m_DuplexMode = value;
                    }
                }

                /// <summary>
                /// This field is present only when Duplex_Mode = TDD.
                /// </summary>
                public TDDConfiguration? OptionalTDDConfiguration {
                    get {
                        return this.m_OptionalTDDConfiguration;
                    }
                    internal set {
                        this.m_OptionalTDDConfiguration = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    uint BitFragment_0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] ByteFragment_0;
                    ByteFragment_0 = new byte[2];
                    Cursor BitFragmentCursor_0_0;
                    BitFragmentCursor_0_0 = new ReverseCursor(16, true);
                    ByteFragment_0[0] = ((byte)(((BitFragment_0 >> 8) & 255)));
                    ByteFragment_0[1] = ((byte)((BitFragment_0 & 255)));
                    uint Duplex_Mode;
                    Duplex_Mode = DataBitConverter.ToUInt32BigEndian(ByteFragment_0, BitFragmentCursor_0_0, 1);
                    DuplexMode = ((SystemDuplexMode)(Duplex_Mode));
                    if ((DuplexMode == SystemDuplexMode.TDD)) {
                        uint TDD_Configuration;
                        TDD_Configuration = DataBitConverter.ToUInt32BigEndian(ByteFragment_0, BitFragmentCursor_0_0, 4);
                        OptionalTDDConfiguration = ((TDDConfiguration)(TDD_Configuration));
                    } else {
                        BitFragmentCursor_0_0.Move(4);
                    }
                    BitFragmentCursor_0_0.Move(11);
                }
            }
        }
    }
}
