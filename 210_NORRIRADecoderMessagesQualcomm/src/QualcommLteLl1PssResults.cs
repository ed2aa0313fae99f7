using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Security.Permissions;
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using IDR = NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Qualcomm {
    ///<summary>
    ///<para>1215</para>
    ///<para>application/NORRIRA.Decoder.Messages.Qualcomm.UnparsedMessage.1215</para>
    ///</summary>
    [Serializable]
    [MessageIdentification.ParentMessage(45331, typeof(QualcommLteLogrecordMessage))]
    [MessageIdentification.MessageAttribute((IDR.MessageIdentity)43539)]
    [DisplayName("LL1 PSS Results")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteLl1PssResults : QualcommLteLogrecordMessage {
        private byte m_version;
        private QualcommLteLl1PssResults.TagKnownVersion m_optionalKnownVersion;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1PssResults));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(IDR.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new QualcommLteLl1PssResults(identity, data);
        }
        protected QualcommLteLl1PssResults(IDR.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) {
        }
        public byte Version {
            get {
                return m_version;
            }
            internal set {
                m_version = value;
            }
        }
        public QualcommLteLl1PssResults.TagKnownVersion OptionalKnownVersion {
            get {
                return m_optionalKnownVersion;
            }
            internal set {
                m_optionalKnownVersion = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Version < 1) || (Version > 22)) {
                context.AddRangeFaultWarning(("Version"), (Version), ("Range: 1..22"), ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            if (Version <= 22) {
                QualcommLteLl1PssResults.TagKnownVersion localOptionalKnownVersion = new QualcommLteLl1PssResults.TagKnownVersion();
                localOptionalKnownVersion.Decode(frame, cursor, context, Version);
                OptionalKnownVersion = localOptionalKnownVersion;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagKnownVersion {
            private byte m_subframeNumber;
            private ushort m_systemFrameNumber;
            private QualcommLteLl1PssResults.TagKnownVersion.TagVersion1 m_optionalVersion1;
            private QualcommLteLl1PssResults.TagKnownVersion.TagLt22 m_optionalLt22;
            private QualcommLteLl1PssResults.TagKnownVersion.TagEq22 m_optionalEq22;
            public byte SubframeNumber {
                get {
                    return m_subframeNumber;
                }
                internal set {
                    m_subframeNumber = value;
                }
            }
            public ushort SystemFrameNumber {
                get {
                    return m_systemFrameNumber;
                }
                internal set {
                    m_systemFrameNumber = value;
                }
            }
            public QualcommLteLl1PssResults.TagKnownVersion.TagVersion1 OptionalVersion1 {
                get {
                    return m_optionalVersion1;
                }
                internal set {
                    m_optionalVersion1 = value;
                }
            }
            public QualcommLteLl1PssResults.TagKnownVersion.TagLt22 OptionalLt22 {
                get {
                    return m_optionalLt22;
                }
                internal set {
                    m_optionalLt22 = value;
                }
            }
            public QualcommLteLl1PssResults.TagKnownVersion.TagEq22 OptionalEq22 {
                get {
                    return m_optionalEq22;
                }
                internal set {
                    m_optionalEq22 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version) {
                cursor.Move(8);
                uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] localBytes = new byte[2];
                localBytes[0] = (byte)(((localValue >> 8) & 0xFF));
                localBytes[1] = (byte)((localValue & 0xFF));
                ReverseCursor localReverseCursorSubframeNumber = new ReverseCursor(16, true);
                SubframeNumber = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursorSubframeNumber, 4));
                if (SubframeNumber > 9) {
                    context.AddRangeFaultWarning(("SubframeNumber"), (SubframeNumber), ("Range: 0..9"), ((cursor.BitPosition - 4)), ((cursor.BitPosition - 1)));
                }
                SystemFrameNumber = (ushort)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursorSubframeNumber, 10));
                localReverseCursorSubframeNumber.Move(2);
                if (Version == 1) {
                    QualcommLteLl1PssResults.TagKnownVersion.TagVersion1 localOptionalVersion1 = new QualcommLteLl1PssResults.TagKnownVersion.TagVersion1();
                    localOptionalVersion1.Decode(frame, cursor, context);
                    OptionalVersion1 = localOptionalVersion1;
                } else if ((Version > 1) && (Version < 22)) {
                    QualcommLteLl1PssResults.TagKnownVersion.TagLt22 localOptionalLt22 = new QualcommLteLl1PssResults.TagKnownVersion.TagLt22();
                    localOptionalLt22.Decode(frame, cursor, context);
                    OptionalLt22 = localOptionalLt22;
                } else if (Version == 22) {
                    QualcommLteLl1PssResults.TagKnownVersion.TagEq22 localOptionalEq22 = new QualcommLteLl1PssResults.TagKnownVersion.TagEq22();
                    localOptionalEq22.Decode(frame, cursor, context);
                    OptionalEq22 = localOptionalEq22;
                }
            }
            public TagKnownVersion() {
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion1 {
                private ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement> m_energyRecords;
                private ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement> m_pssRecords;
                private byte m_numberOfPssRecords;
                public ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement> EnergyRecords {
                    get {
                        if (m_energyRecords == null) {
                            m_energyRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement>(new List<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement>());
                        }
                        return m_energyRecords;
                    }
                    internal set {
                        m_energyRecords = value;
                    }
                }
                public byte NumberOfPssRecords {
                    get {
                        return m_numberOfPssRecords;
                    }
                    internal set {
                        m_numberOfPssRecords = value;
                    }
                }
                public ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement> PssRecords {
                    get {
                        if (m_pssRecords == null) {
                            m_pssRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement>(new List<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement>());
                        }
                        return m_pssRecords;
                    }
                    internal set {
                        m_pssRecords = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    List<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement> localList = new List<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement>(15);
                    for (int  index = 0; index < 15; index++) {
                        QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement localEnergyRecords = new QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement();
                        localEnergyRecords.Decode(frame, cursor, context);
                        localList.Add(localEnergyRecords);
                    }
                    EnergyRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.EnergyRecordsElement>(localList);
                    uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] localBytes = new byte[4];
                    localBytes[0] = (byte)(((localValue >> 24) & 0xFF));
                    localBytes[1] = (byte)(((localValue >> 16) & 0xFF));
                    localBytes[2] = (byte)(((localValue >> 8) & 0xFF));
                    localBytes[3] = (byte)((localValue & 0xFF));
                    ReverseCursor localReverseCursorNumberOfPssRecords = new ReverseCursor(32, true);
                    localReverseCursorNumberOfPssRecords.Move(27);
                    NumberOfPssRecords = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursorNumberOfPssRecords, 5));
                    List < QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement > localList1;
                    if (NumberOfPssRecords > 32) {
                        localList1 = new List<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement>(32);
                    } else {
                        localList1 = new List<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement>(NumberOfPssRecords);
                    }
                    for (int  index = 0; (index < NumberOfPssRecords) && (index < 32); index = (index + 1)) {
                        QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement localPssRecords = new QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement();
                        localPssRecords.Decode(frame, cursor, context);
                        localList1.Add(localPssRecords);
                    }
                    PssRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagVersion1.PssRecordsElement>(localList1);
                }
                public TagVersion1() {
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class EnergyRecordsElement {
                    private uint m_energyEstimate0;
                    private uint m_energyEstimate1;
                    public uint EnergyEstimate0 {
                        get {
                            return m_energyEstimate0;
                        }
                        internal set {
                            m_energyEstimate0 = value;
                        }
                    }
                    public uint EnergyEstimate1 {
                        get {
                            return m_energyEstimate1;
                        }
                        internal set {
                            m_energyEstimate1 = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        EnergyEstimate0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                        EnergyEstimate1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    }
                    public EnergyRecordsElement() {
                    }
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class PssRecordsElement {
                    private ushort m_pssPeakValue;
                    private ushort m_peakPosition;
                    private byte m_pssIndices;
                    public ushort PssPeakValue {
                        get {
                            return m_pssPeakValue;
                        }
                        internal set {
                            m_pssPeakValue = value;
                        }
                    }
                    public ushort PeakPosition {
                        get {
                            return m_peakPosition;
                        }
                        internal set {
                            m_peakPosition = value;
                        }
                    }
                    public byte PssIndices {
                        get {
                            return m_pssIndices;
                        }
                        internal set {
                            m_pssIndices = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        PssPeakValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        byte[] localBytes = new byte[2];
                        localBytes[0] = (byte)(((localValue >> 8) & 0xFF));
                        localBytes[1] = (byte)((localValue & 0xFF));
                        ReverseCursor localReverseCursor = new ReverseCursor(16, true);
                        PeakPosition = (ushort)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursor, 14));
                        PssIndices = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursor, 2));
                    }
                    public PssRecordsElement() {
                    }
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagLt22 {
                private ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement> m_pssRecords;
                private byte m_numberOfPssRecords;
                public byte NumberOfPssRecords {
                    get {
                        return m_numberOfPssRecords;
                    }
                    internal set {
                        m_numberOfPssRecords = value;
                    }
                }
                public ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement> PssRecords {
                    get {
                        if (m_pssRecords == null) {
                            m_pssRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement>(new List<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement>());
                        }
                        return m_pssRecords;
                    }
                    internal set {
                        m_pssRecords = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] localBytes = new byte[4];
                    localBytes[0] = (byte)(((localValue >> 24) & 0xFF));
                    localBytes[1] = (byte)(((localValue >> 16) & 0xFF));
                    localBytes[2] = (byte)(((localValue >> 8) & 0xFF));
                    localBytes[3] = (byte)((localValue & 0xFF));
                    ReverseCursor localReverseCursorNumberOfPssRecords = new ReverseCursor(32, true);
                    localReverseCursorNumberOfPssRecords.Move(27);
                    NumberOfPssRecords = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursorNumberOfPssRecords, 5));
                    List < QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement > localList;
                    if (NumberOfPssRecords > 32) {
                        localList = new List<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement>(32);
                    } else {
                        localList = new List<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement>(NumberOfPssRecords);
                    }
                    for (int  index = 0; (index < NumberOfPssRecords) && (index < 32); index = (index + 1)) {
                        QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement localPssRecords = new QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement();
                        localPssRecords.Decode(frame, cursor, context);
                        localList.Add(localPssRecords);
                    }
                    PssRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagLt22.PssRecordsElement>(localList);
                }
                public TagLt22() {
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class PssRecordsElement {
                    private ushort m_pssPeakValue;
                    private ushort m_peakPosition;
                    private byte m_pssIndices;
                    public ushort PssPeakValue {
                        get {
                            return m_pssPeakValue;
                        }
                        internal set {
                            m_pssPeakValue = value;
                        }
                    }
                    public ushort PeakPosition {
                        get {
                            return m_peakPosition;
                        }
                        internal set {
                            m_peakPosition = value;
                        }
                    }
                    public byte PssIndices {
                        get {
                            return m_pssIndices;
                        }
                        internal set {
                            m_pssIndices = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        PssPeakValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        byte[] localBytes = new byte[2];
                        localBytes[0] = (byte)(((localValue >> 8) & 0xFF));
                        localBytes[1] = (byte)((localValue & 0xFF));
                        ReverseCursor localReverseCursor = new ReverseCursor(16, true);
                        PeakPosition = (ushort)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursor, 14));
                        PssIndices = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursor, 2));
                    }
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEq22 {
                private ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement> m_pssRecords;
                private byte m_numberOfPssRecords;
                public byte NumberOfPssRecords {
                    get {
                        return m_numberOfPssRecords;
                    }
                    internal set {
                        m_numberOfPssRecords = value;
                    }
                }
                public ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement> PssRecords {
                    get {
                        if (m_pssRecords == null) {
                            m_pssRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement>(new List<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement>());
                        }
                        return m_pssRecords;
                    }
                    internal set {
                        m_pssRecords = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] localBytes = new byte[4];
                    localBytes[0] = (byte)(((localValue >> 24) & 0xFF));
                    localBytes[1] = (byte)(((localValue >> 16) & 0xFF));
                    localBytes[2] = (byte)(((localValue >> 8) & 0xFF));
                    localBytes[3] = (byte)((localValue & 0xFF));
                    ReverseCursor localReverseCursorNumberOfPssRecords = new ReverseCursor(32, true);
                    localReverseCursorNumberOfPssRecords.Move(27);
                    NumberOfPssRecords = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursorNumberOfPssRecords, 5));
                    List < QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement > localList;
                    if (NumberOfPssRecords > 32) {
                        localList = new List<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement>(32);
                    } else {
                        localList = new List<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement>(NumberOfPssRecords);
                    }
                    for (int  index = 0; index < NumberOfPssRecords; index = (index + 1)) {
                        if (index >= 32) {
                            break;
                        }
                        QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement localPssRecords = new QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement();
                        localPssRecords.Decode(frame, cursor, context);
                        localList.Add(localPssRecords);
                    }
                    PssRecords = new ReadOnlyCollection<QualcommLteLl1PssResults.TagKnownVersion.TagEq22.PssRecordsElement>(localList);
                }
                public TagEq22() {
                }
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class PssRecordsElement {
                    private ushort m_pssPeakValue;
                    private ushort m_peakPosition;
                    private byte m_pssIndices;
                    public ushort PssPeakValue {
                        get {
                            return m_pssPeakValue;
                        }
                        internal set {
                            m_pssPeakValue = value;
                        }
                    }
                    public ushort PeakPosition {
                        get {
                            return m_peakPosition;
                        }
                        internal set {
                            m_peakPosition = value;
                        }
                    }
                    public byte PssIndices {
                        get {
                            return m_pssIndices;
                        }
                        internal set {
                            m_pssIndices = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        PssPeakValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        PeakPosition = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        uint localValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] localBytes = new byte[4];
                        localBytes[0] = (byte)(((localValue >> 24) & 0xFF));
                        localBytes[1] = (byte)(((localValue >> 16) & 0xFF));
                        localBytes[2] = (byte)(((localValue >> 8) & 0xFF));
                        localBytes[3] = (byte)((localValue & 0xFF));
                        ReverseCursor localReverseCursor = new ReverseCursor(32, true);
                        localReverseCursor.Move(30);
                        PssIndices = (byte)(DataBitConverter.ToUInt32BigEndian(localBytes, localReverseCursor, 2));
                    }
                    public PssRecordsElement() {
                    }
                }
            }
        }
    }
}
