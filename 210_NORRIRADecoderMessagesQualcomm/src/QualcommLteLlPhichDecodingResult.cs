namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Collections.ObjectModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// QualcommLteLlPhichDecodingResult.
    /// </summary>
    [DisplayName("LL1 PHICH Decoding Result")]
    [ParentMessage(45356, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LL1_PHICH_DECODING_RESULT_FRAMEWORKTEMSSYSTEM)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteLlPhichDecodingResult : QualcommLteLogrecordMessage
    {
        /// <summary>
        /// IdentifyMessage. Retrieve the message identification at the current position in the frame. Message implementation is created
        /// and the frame stream cursor is moved past the consumed byte(s) data. Named IdentifyMessage to avoid conflict with the
        /// MessageID property when defined by message derived from the DecodedMessage class. No handling of data changes such that cursor
        /// repositioning would be required in order to decode as a different message type.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The frame stream cursor.</param>
        /// <param name="data">The data frame to decode.</param>
        /// <param name="context">The message identification context of the decode event (That is, information on containing layer PDUs
        /// and internal protocols).</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommLteLlPhichDecodingResult));
        }

        /// <summary>
        /// CreateMessage. Create the strongly typed class type implementation from the current data frame. Derived message types
        /// MUST implement this method and return the instance of the specific message object.
        /// </summary>
        /// <param name="identity">The message identity to process.</param>
        /// <param name="data">The data frame to decode.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlPhichDecodingResult(identity, data);
        }

        /// <summary>
        /// QualcommLteLlPhichDecodingResult constructor. Initializes a new instance of the class.
        /// </summary>
        /// <param name="identity">Packet identifier.</param>
        /// <param name="data">The frame stream.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommLteLlPhichDecodingResult(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// The version property.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private byte _version;

        /// <summary>
        /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte Version
        {
            get { return _version; }
            internal set { unchecked { _version = value; } }
        }

        /// <summary>
        /// The OptionalKnownVersion member.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private QualcommLteLlPhichDecodingResult.TagKnownVersion _optionalKnownVersion;

        /// <summary>
        /// Gets the known version items.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public QualcommLteLlPhichDecodingResult.TagKnownVersion OptionalKnownVersion
        {
            get { return _optionalKnownVersion; }
            internal set { unchecked { _optionalKnownVersion = value; } }
        }

        /// <summary>
        /// DecodeMessage. Decode the message implementation from the underlying frame stream at the cursor position into the individual
        /// message type fields.
        /// </summary>
        /// <param name="frame">The frame stream to decode.</param>
        /// <param name="cursor">The cursor to the data stream to decode.</param>
        /// <param name="context">The decoder context.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode base message (Preamble).
            base.DecodeMessage(frame, cursor, context);

            // version
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version >= 2 && Version <= 4)
            {
                // known_version
                var optionalKnownVersion = new QualcommLteLlPhichDecodingResult.TagKnownVersion();
                optionalKnownVersion.Decode(frame, cursor, context, Version);
                OptionalKnownVersion = optionalKnownVersion;
            }
            else
            {
                context.AddRangeFaultWarning("Unexpected version", Version, "0", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }

        #region Nested Type Definitions

        /// <summary>
        /// TagKnownVersion. Version specific data
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagKnownVersion
        {
            /// <summary>
            /// The Records member.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private ReadOnlyCollection<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement> m_records;

            /// <summary>
            /// Represents the Physical Layer ID of Serving Cell (defined by the index of the value within the range of reserved bits
            /// designated)
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private UInt16 _servingCellId;

            /// <summary>
            /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public System.UInt16 ServingCellId
            {
                get { return _servingCellId; }
                internal set { unchecked { _servingCellId = value; } }
            }

            /// <summary>
            /// Shall point to size of data records (e.g. 1 if a single transport block has been reported, n if n transport blocks have
            /// been reported)
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            private Byte _numberOfRecords;

            /// <summary>
            /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public System.Byte NumberOfRecords
            {
                get { return _numberOfRecords; }
                internal set { unchecked { _numberOfRecords = value; } }
            }

            /// <summary>
            /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement> Records
            {
                get
                {
                    if (m_records == null)
                    {
                        m_records = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement>(new System.Collections.Generic.List<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement>());
                    }
                    return m_records;
                }
                internal set { m_records = value; }
            }

            /// <summary>
            /// The Decode method.
            /// </summary>
            /// <param name="frame">The frame stream to decode.</param>
            /// <param name="cursor">The cursor to the data stream to decode.</param>
            /// <param name="context">The decoder context.</param>
            /// <param name="Version">The Version to perform the decode operation.</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 3 * 8);
                var dataBytes = new byte[3];
                dataBytes[0] = (byte)((data >> 0x10) & 0xFF);
                dataBytes[1] = (byte)((data >> 0x08) & 0xFF);
                dataBytes[2] = (byte)((data >> 0x00) & 0xFF);
                NORRIRA.DataModel.Cursor reversedRecordCursor = new NORRIRA.DataModel.ReverseCursor(3 * 8, true);

                // ServingCellId
                ServingCellId = (UInt16)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 9);
                if (ServingCellId > 503)
                {
                    context.AddRangeFaultWarning("51e5895;5i69skd<iom<?kd", ServingCellId, "?uth{`gsv4v~{iw4ql{", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }

                // reserved
                reversedRecordCursor.Move(10);

                // NumberOfRecords
                NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 5);
                if (NumberOfRecords > 20)
                {
                    context.AddRangeFaultWarning("51?ts|}}4u|7u680013w{pp{4r|v~p43", NumberOfRecords, "55qy4{=g6", cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                // records
                List<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement> _recordsTempList = new List<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement>(Math.Min((int)(NumberOfRecords), 20));
                for (int x = 0; x < 20 && x < NumberOfRecords; x++)
                {
                    var _listItem = new QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement();
                    _listItem.Decode(frame, cursor, context, Version);
                    _recordsTempList.Add(_listItem);
                }
                Records = new ReadOnlyCollection<QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement>(_recordsTempList);
            }

            /// <summary>
            /// Initializes a new instance of the TagKnownVersion class.
            /// </summary>
            public TagKnownVersion()
            {
            }

            /// <summary>
            /// RecordsElement.
            /// </summary>
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordsElement
            {
                /// <summary>
                /// The SubframeNumber member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private byte _subframeNumber;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public System.Byte SubframeNumber
                {
                    get { return _subframeNumber; }
                    internal set { unchecked { _subframeNumber = value; } }
                }

                /// <summary>
                /// The SystemFrameNumber member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private ushort _systemFrameNumber;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public System.UInt16 SystemFrameNumber
                {
                    get { return _systemFrameNumber; }
                    internal set { unchecked { _systemFrameNumber = value; } }
                }

                /// <summary>
                /// The OptionalVersion2 member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion2 _optionalVersion2;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion2 OptionalVersion2
                {
                    get { return _optionalVersion2; }
                    internal set { unchecked { _optionalVersion2 = value; } }
                }

                /// <summary>
                /// The OptionalVersion3_1 member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion3_1 _optionalVersion3_1;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion3_1 OptionalVersion3_1
                {
                    get { return _optionalVersion3_1; }
                    internal set { unchecked { _optionalVersion3_1 = value; } }
                }

                /// <summary>
                /// The OptionalVersion4_1 member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion4_1 _optionalVersion4_1;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion4_1 OptionalVersion4_1
                {
                    get { return _optionalVersion4_1; }
                    internal set { unchecked { _optionalVersion4_1 = value; } }
                }

                /// <summary>
                /// The OptionalVersion3_2 member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion3_2 _optionalVersion3_2;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion3_2 OptionalVersion3_2
                {
                    get { return _optionalVersion3_2; }
                    internal set { unchecked { _optionalVersion3_2 = value; } }
                }

                /// <summary>
                /// The OptionalVersion4_2 member.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                private QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion4_2 _optionalVersion4_2;

                /// <summary>
                /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion4_2 OptionalVersion4_2
                {
                    get { return _optionalVersion4_2; }
                    internal set { unchecked { _optionalVersion4_2 = value; } }
                }

                /// <summary>
                /// The Decode method.
                /// </summary>
                /// <param name="frame">The frame stream to decode.</param>
                /// <param name="cursor">The cursor to the data stream to decode.</param>
                /// <param name="context">The decoder context.</param>
                /// <param name="Version">The Version to perform the decode operation.</param>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
                {
                    uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 4 * 8);
                    var dataBytes = new byte[4];
                    dataBytes[0] = (byte)((data >> 0x18) & 0xFF);
                    dataBytes[1] = (byte)((data >> 0x10) & 0xFF);
                    dataBytes[2] = (byte)((data >> 0x08) & 0xFF);
                    dataBytes[3] = (byte)((data >> 0x00) & 0xFF);
                    Cursor reversedRecordCursor = new DataModel.ReverseCursor(4 * 8, true);

                    // SubframeNumber
                    SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 4);

                    // SystemFrameNumber
                    SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 10);

                    // optional_version_2
                    if (Version == 2)
                    {
                        var _optionalVersion2 = new QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion2();
                        _optionalVersion2.Decode(new DataFrame(dataBytes, dataBytes.Length), reversedRecordCursor, context);
                        OptionalVersion2 = _optionalVersion2;
                    }
                    // optional_version_3_1
                    else if (Version == 3)
                    {
                        var _optionalVersion3_1 = new QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion3_1();
                        _optionalVersion3_1.Decode(new DataFrame(dataBytes, dataBytes.Length), reversedRecordCursor, context);
                        OptionalVersion3_1 = _optionalVersion3_1;
                    }
                    // optional_version_4_1
                    else if (Version == 4)
                    {
                        var _optionalVersion4_1 = new QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion4_1();
                        _optionalVersion4_1.Decode(new DataFrame(dataBytes, dataBytes.Length), reversedRecordCursor, context);
                        OptionalVersion4_1 = _optionalVersion4_1;
                    }
                    else
                    {
                        // reserved
                        reversedRecordCursor.Move(18);
                    }

                    // optional_version_3_2
                    if (Version == 3)
                    {
                        var _optionalVersion3_2 = new QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion3_2();
                        _optionalVersion3_2.Decode(frame, cursor, context);
                        OptionalVersion3_2 = _optionalVersion3_2;
                    }

                    // optional_version_4_2
                    if (Version == 4)
                    {
                        var _optionalVersion4_2 = new QualcommLteLlPhichDecodingResult.TagKnownVersion.RecordsElement.TagVersion4_2();
                        _optionalVersion4_2.Decode(frame, cursor, context);
                        OptionalVersion4_2 = _optionalVersion4_2;
                    }
                }

                /// <summary>
                /// Initializes a new instance of the RecordsElement class.
                /// </summary>
                public RecordsElement()
                {
                }

                #region Nested Type Definitions

                /// <summary>
                /// TagVersion2.
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion2
                {
                    /// <summary>
                    /// ACK/NAK DECODING OUTCOME: - NULL decode - ACK decode - NAK decode - NASCK decode (i.e., no ACK nor NAK, interpreted as
                    /// "NAK")
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private LteDecodingOutcome _decodingOutcome;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public LteDecodingOutcome DecodingOutcome
                    {
                        get { return _decodingOutcome; }
                        internal set { unchecked { _decodingOutcome = value; } }
                    }

                    /// <summary>
                    /// The Spreading Code index decoded when PHICH is detected
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private byte _spreadingCodeIndex;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte SpreadingCodeIndex
                    {
                        get { return _spreadingCodeIndex; }
                        internal set { unchecked { _spreadingCodeIndex = value; } }
                    }

                    /// <summary>
                    /// PHICH group number
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private byte _phichGroupNumber;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public byte PhichGroupNumber
                    {
                        get { return _phichGroupNumber; }
                        internal set { unchecked { _phichGroupNumber = value; } }
                    }

                    /// <summary>
                    /// The Decode method.
                    /// </summary>
                    /// <param name="frame">The frame stream to decode.</param>
                    /// <param name="cursor">The cursor to the data stream to decode.</param>
                    /// <param name="context">The decoder context.</param>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        LteDecodingOutcome _decodingOutcome;
                        _decodingOutcome = (LteDecodingOutcome)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        DecodingOutcome = _decodingOutcome;
                        SpreadingCodeIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        PhichGroupNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        // reserved
                        cursor.Move(9);
                    }

                    /// <summary>
                    /// Initializes a new instance of the TagVersion2 class.
                    /// </summary>
                    public TagVersion2()
                    {
                    }
                }

                /// <summary>
                /// TagVersion3_1.
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion3_1
                {
                    /// <summary>
                    /// TRUE when PHICH is detected on the downlink in the first view; FALSE otherwise
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _phichEnabled0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichEnabled0
                    {
                        get { return _phichEnabled0; }
                        internal set { unchecked { _phichEnabled0 = value; } }
                    }

                    /// <summary>
                    /// TRUE when PHICH is detected on the downlink in the second view; FALSE otherwise
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _phichEnabled1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichEnabled1
                    {
                        get { return _phichEnabled1; }
                        internal set { unchecked { _phichEnabled1 = value; } }
                    }

                    /// <summary>
                    /// Represents the decoding result of the PHICH decoder: 0 - NULL decoding 1 - ACK decoding 2 - NAK decoding 3 - NASCK
                    /// decoding (i.e., no ACK nor NAK, interpreted as "NAK")
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private LteDecodingOutcome _decodingOutcome0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public LteDecodingOutcome DecodingOutcome0
                    {
                        get { return _decodingOutcome0; }
                        internal set { unchecked { _decodingOutcome0 = value; } }
                    }

                    /// <summary>
                    /// Represents the decoding result of the PHICH decoder: 0 - NULL decoding 1 - ACK decoding 2 - NAK decoding 3 - NASCK
                    /// decoding (i.e., no ACK nor NAK, interpreted as "NAK")
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private LteDecodingOutcome _decodingOutcome1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public LteDecodingOutcome DecodingOutcome1
                    {
                        get { return _decodingOutcome1; }
                        internal set { unchecked { _decodingOutcome1 = value; } }
                    }

                    /// <summary>
                    /// The Spreading Code index decoded when PHICH is detected
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _spreadingCodeIndex;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte SpreadingCodeIndex
                    {
                        get { return _spreadingCodeIndex; }
                        internal set { unchecked { _spreadingCodeIndex = value; } }
                    }

                    /// <summary>
                    /// PHICH group number
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _phichGroupNumber0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichGroupNumber0
                    {
                        get { return _phichGroupNumber0; }
                        internal set { unchecked { _phichGroupNumber0 = value; } }
                    }

                    /// <summary>
                    /// PHICH group number
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _phichGroupNumber1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichGroupNumber1
                    {
                        get { return _phichGroupNumber1; }
                        internal set { unchecked { _phichGroupNumber1 = value; } }
                    }

                    /// <summary>
                    /// The Decode method.
                    /// </summary>
                    /// <param name="frame">The frame stream to decode.</param>
                    /// <param name="cursor">The cursor to the data stream to decode.</param>
                    /// <param name="context">The decoder context.</param>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        PhichEnabled0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        PhichEnabled1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        LteDecodingOutcome _decodingOutcome0;
                        _decodingOutcome0 = (LteDecodingOutcome)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        DecodingOutcome0 = _decodingOutcome0;
                        LteDecodingOutcome _decodingOutcome1;
                        _decodingOutcome1 = (LteDecodingOutcome)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        DecodingOutcome1 = _decodingOutcome1;
                        SpreadingCodeIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        PhichGroupNumber0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        PhichGroupNumber1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        // reserved
                        cursor.Move(1);
                    }

                    /// <summary>
                    /// Initializes a new instance of the TagVersion3_1 class.
                    /// </summary>
                    public TagVersion3_1()
                    {
                    }
                }

                /// <summary>
                /// TagVersion4_1.
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion4_1
                {
                    /// <summary>
                    /// TRUE when PHICH is detected on the downlink in the first view; FALSE otherwise
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _phichEnabled0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichEnabled0
                    {
                        get { return _phichEnabled0; }
                        internal set { unchecked { _phichEnabled0 = value; } }
                    }

                    /// <summary>
                    /// TRUE when PHICH is detected on the downlink in the second view; FALSE otherwise
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _phichEnabled1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichEnabled1
                    {
                        get { return _phichEnabled1; }
                        internal set { unchecked { _phichEnabled1 = value; } }
                    }

                    /// <summary>
                    /// Represents the decoding result of the PHICH decoder: 0 - NULL decoding 1 - ACK decoding 2 - NAK decoding 3 - NASCK
                    /// decoding (i.e., no ACK nor NAK, interpreted as "NAK")
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private LteDecodingOutcome _decodingOutcome0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public LteDecodingOutcome DecodingOutcome0
                    {
                        get { return _decodingOutcome0; }
                        internal set { unchecked { _decodingOutcome0 = value; } }
                    }

                    /// <summary>
                    /// Represents the decoding result of the PHICH decoder: 0 - NULL decoding 1 - ACK decoding 2 - NAK decoding 3 - NASCK
                    /// decoding (i.e., no ACK nor NAK, interpreted as "NAK")
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private LteDecodingOutcome _decodingOutcome1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public LteDecodingOutcome DecodingOutcome1
                    {
                        get { return _decodingOutcome1; }
                        internal set { unchecked { _decodingOutcome1 = value; } }
                    }

                    /// <summary>
                    /// The Spreading Code index decoded when PHICH is detected (view 0)
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _spreadingCodeIndex0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte SpreadingCodeIndex0
                    {
                        get { return _spreadingCodeIndex0; }
                        internal set { unchecked { _spreadingCodeIndex0 = value; } }
                    }

                    /// <summary>
                    /// The Spreading Code index decoded when PHICH is detected (view 1)
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private Byte _spreadingCodeIndex1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte SpreadingCodeIndex1
                    {
                        get { return _spreadingCodeIndex1; }
                        internal set { unchecked { _spreadingCodeIndex1 = value; } }
                    }

                    /// <summary>
                    /// The Decode method.
                    /// </summary>
                    /// <param name="frame">The frame stream to decode.</param>
                    /// <param name="cursor">The cursor to the data stream to decode.</param>
                    /// <param name="context">The decoder context.</param>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        PhichEnabled0 = (Byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        PhichEnabled1 = (Byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        LteDecodingOutcome _decodingOutcome0;
                        _decodingOutcome0 = (LteDecodingOutcome)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        DecodingOutcome0 = _decodingOutcome0;
                        LteDecodingOutcome _decodingOutcome1;
                        _decodingOutcome1 = (LteDecodingOutcome)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        DecodingOutcome1 = _decodingOutcome1;
                        SpreadingCodeIndex0 = (Byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                        SpreadingCodeIndex1 = (Byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                        // reserved
                        cursor.Move(8);
                    }

                    /// <summary>
                    /// Initializes a new instance of the TagVersion4_1 class.
                    /// </summary>
                    public TagVersion4_1()
                    {
                    }
                }

                /// <summary>
                /// TagVersion3_2.
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion3_2
                {
                    /// <summary>
                    /// The Decode method.
                    /// </summary>
                    /// <param name="frame">The frame stream to decode.</param>
                    /// <param name="cursor">The cursor to the data stream to decode.</param>
                    /// <param name="context">The decoder context.</param>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        cursor.Move(4 * 8);
                    }

                    /// <summary>
                    /// Initializes a new instance of the TagVersion3_2 class.
                    /// </summary>
                    public TagVersion3_2()
                    {
                    }
                }

                /// <summary>
                /// TagVersion4_2.
                /// </summary>
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion4_2
                {
                    /// <summary>
                    /// The PhichGroupNumber0 member.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private byte _phichGroupNumber0;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichGroupNumber0
                    {
                        get { return _phichGroupNumber0; }
                        internal set { unchecked { _phichGroupNumber0 = value; } }
                    }

                    /// <summary>
                    /// The PhichGroupNumber1 member.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private byte _phichGroupNumber1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.Byte PhichGroupNumber1
                    {
                        get { return _phichGroupNumber1; }
                        internal set { unchecked { _phichGroupNumber1 = value; } }
                    }

                    /// <summary>
                    /// The LLRAckBit1 member.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    private UInt16 _LLRAckBit1;

                    /// <summary>
                    /// Gets the value of the parameter as defined by the Airborne Debug Log Parameter.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public System.UInt16 LLRAckBit1
                    {
                        get { return _LLRAckBit1; }
                        internal set { unchecked { _LLRAckBit1 = value; } }
                    }

                    /// <summary>
                    /// The Decode method.
                    /// </summary>
                    /// <param name="frame">The frame stream to decode.</param>
                    /// <param name="cursor">The cursor to the data stream to decode.</param>
                    /// <param name="context">The decoder context.</param>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint data = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 4 * 8);
                        var dataBytes = new byte[4];
                        dataBytes[0] = (byte)((data >> 0x18) & 0xFF);
                        dataBytes[1] = (byte)((data >> 0x10) & 0xFF);
                        dataBytes[2] = (byte)((data >> 0x08) & 0xFF);
                        dataBytes[3] = (byte)((data >> 0x00) & 0xFF);
                        NORRIRA.DataModel.Cursor reversedRecordCursor = new NORRIRA.DataModel.ReverseCursor(4 * 8, true);

                        // PhichGroupNumber0
                        PhichGroupNumber0 = (byte)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 5);

                        // PhichGroupNumber1
                        PhichGroupNumber1 = (byte)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 5);

                        // reserved
                        reversedRecordCursor.Move(10);

                        // LLRAckBit1
                        LLRAckBit1 = (ushort)DataBitConverter.ToUInt32BigEndian(dataBytes, reversedRecordCursor, 10);
                        if (LLRAckBit1 > 1023)
                        {
                            context.AddRangeFaultWarning("51@5z}u4r;b65855476", LLRAckBit1, "723|z70368094ro5", cursor.BitPosition - 10, cursor.BitPosition - 1);
                        }

                        // reserved
                        reversedRecordCursor.Move(2);
                    }

                    /// <summary>
                    /// Initializes a new instance of the TagVersion4_2 class.
                    /// </summary>
                    public TagVersion4_2()
                    {
                    }
                }

                #endregion
            }
        }

        #endregion
    }
}
