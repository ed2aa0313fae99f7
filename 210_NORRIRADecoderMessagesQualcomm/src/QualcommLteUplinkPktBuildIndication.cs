/*
 * Decodes the log record registered under parent code 0xb172 of QualcommLteLogrecordMessage. After
 * the base class decodes its part, DecodeMessage reads a one-byte Version; only for versions 1 and
 * 2 does it hand the same cursor to TagVersion1or2, which skips 16 bits, reads a record count and
 * decodes up to 50 RecordsElement entries. Each RecordsElement reads 32-bit little-endian words
 * from the frame. For two of those words it unpacks bit fields by copying the word into a
 * most-significant-byte-first array and reading it through a separate local cursor. Version is
 * passed down as a parameter so each record knows whether to read the extra version 2 word. All
 * sub-decoders move one shared frame cursor, so the order of the calls fixes the byte layout;
 * out-of-range values are reported as warnings on the context and decoding goes on.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// ML1 Uplink PKT Build Indication
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLogrecordUplinkPktBuildIndication)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0xb172, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("ML1 Uplink PKT Build Indication")]
    public class QualcommLteUplinkPktBuildIndication : QualcommLteLogrecordMessage
    {
        #region Fields

        /// <summary>
        /// Holds the Version byte as read, including unsupported values whose content is then not
        /// decoded.
        /// </summary>
        private byte _Version;
        /// <summary>
        /// Stays null unless Version is 1 or 2, so readers must check it before use.
        /// </summary>
        private TagVersion1or2 _OptionalVersion1or2;
        #endregion

        #region Message Identification

        /// <summary>
        /// Parse from reader to create a new instance of 'QualcommLteUplinkPktBuildIndication'.
        /// </summary>
        /// <param name="manager">Hierarchy manager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Data frame</param>
        /// <param name="context">Parsed and set information about the contents of the frame</param>
        /// <returns>Message object or null</returns>
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // The cursor and context are not read here; the framework call creates an instance of
            // this type for the given frame.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteUplinkPktBuildIndication));
        }

        /// <summary>
        /// Create a new instance of 'QualcommLteUplinkPktBuildIndication' from an already parsed frame
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        /// <returns>Message object</returns>
        protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            // Used when the frame is already parsed: it only wraps identity and frame through the
            // protected constructor and decodes nothing.
            return new QualcommLteUplinkPktBuildIndication(identity, data);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        protected QualcommLteUplinkPktBuildIndication(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        { }
        #endregion

        #region Message Content

        /// <summary>
        /// Version
        /// </summary>
        public byte Version
        {
            get { return _Version; }
            internal set { _Version = value; }
        }

        /// <summary>
        /// OptionalVersion1or2
        /// </summary>
        public TagVersion1or2 OptionalVersion1or2
        {
            get { return _OptionalVersion1or2; }
            internal set { _OptionalVersion1or2 = value; }
        }
        #endregion

        #region Decoding

        /// <summary>
        /// Perform the actual parsing of the frame
        /// </summary>
        /// <param name="frame">The data frame being decoded</param>
        /// <param name="cursor">The cursor used to extract data from the frame</param>
        /// <param name="context">The context information about the frame</param>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {

            // The base class decodes first, so the cursor sits after its part when Version is
            // read; moving this call would shift every field below.
            base.DecodeMessage(frame, cursor, context);

            // Version
            Version = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Versions 1 and 2 share one layout and differ only in the extra word per record; any
            // other value gets a warning and no further decoding, leaving the rest of the frame
            // unread.
            switch (Version)
            {
                // Version 1
                case 1:
                // Version 2
                case 2:
                {
                    {
                        TagVersion1or2 tmp = new TagVersion1or2();
                        // Decode the instance
                        tmp.Decode(frame, cursor, context, Version);
                        OptionalVersion1or2 = tmp;
                        break;
                    }
                }
                
                default:
                {
                    // The cursor has already moved past the Version byte, so BitPosition - 8
                    // through - 1 marks that byte; e.g. a Version of 3 read at bits 64 to 71
                    // leaves the cursor at 72 and flags 64 to 71.
                    context.AddRangeFaultWarning("Not a supported value of Version: ", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    break;
                }
            }



        }
        #endregion

        #region Sub Definitions

        /// <summary>
        /// TagVersion1or2
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable]
        public class TagVersion1or2
        {
            #region Fields

            /// <summary>
            /// Holds the count as read from the frame, even outside 1 to 50, so it can differ from
            /// Records.Count.
            /// </summary>
            private byte _NumberOfRecords;
            private global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> _Records;
            #endregion
            #region Content

            /// <summary>
            /// NumberOfRecords
            /// </summary>
            public byte NumberOfRecords
            {
                get { return _NumberOfRecords; }
                internal set { _NumberOfRecords = value; }
            }

            /// <summary>
            /// Records
            /// </summary>
            public global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> Records
            {
                get
                {
                    // Returns an empty read-only collection instead of null when Decode has not
                    // set one, so callers can enumerate without a null check.
                    if (_Records == null)
                    {
                        _Records = new global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement>(new global::System.Collections.Generic.List<RecordsElement>());
                    }
                    
                    return _Records;
                }
                internal set
                {
                    _Records = value;
                }
            }
            #endregion

            #region Constructors

            /// <summary>
            /// Decode
            /// </summary>
            /// <param name="frame">Frame</param>
            /// <param name="cursor">Cursor</param>
            /// <param name="context">Decoding context</param>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
            {
                // Skips 16 bits between the Version byte and the record count without storing
                // them.
                cursor.Move(16);

                // NumberOfRecords
                NumberOfRecords = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // A count of 0 or above 50 is only warned about: 0 yields an empty list, and e.g.
                // 60 warns, then decodes just 50 records and leaves the bytes of the other 10
                // unread.
                if (NumberOfRecords < 1 || NumberOfRecords > 50)
                {
                    context.AddRangeFaultWarning("Length Records (", NumberOfRecords, ") is out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                
                // Capping the capacity at 50 matches the loop bound below.
                int allocate = NumberOfRecords > 50 ? 50 : NumberOfRecords;
                var tmpRecords = new global::System.Collections.Generic.List<RecordsElement>(allocate);

                // Each record is decoded in turn from the shared cursor, so a wrong size for one
                // record misaligns all records after it.
                for (int i = 0; (i < 50) && (i < NumberOfRecords); ++i)
                {
                    RecordsElement tmp = new RecordsElement();
                    // Decode the instance
                    tmp.Decode(frame, cursor, context, Version);
                    tmpRecords.Add(tmp);
                }

                // The list is wrapped read-only after the loop so callers cannot change the public
                // Records view.
                Records = new global::System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement>(tmpRecords);
            }
            #endregion

            #region Sub Definitions

            /// <summary>
            /// RecordsElement
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class RecordsElement
            {
                #region Fields

                /// <summary>
                /// Widths of the fields in the first word: TxSfn 10 bits, TxSubFn 4,
                /// TransportBlockSize 14 and RntiType 4, which add up to 32.
                /// </summary>
                private ushort _TxSfn;
                private byte _TxSubFn;
                private ushort _TransportBlockSize;
                private TpcDciRntiType _RntiType;
                private uint _EibAddress;
                /// <summary>
                /// RawPowerHeadroom (8 bits), HarqId (3) and TxType (2) come from the third 32-bit
                /// word, not from the word held in EibAddress.
                /// </summary>
                private byte _RawPowerHeadroom;
                private byte _HarqId;
                private TxType _TxType;
                /// <summary>
                /// Null for version 1 records; it is set only when the Version passed to Decode is
                /// 2.
                /// </summary>
                private TagVersion2 _OptionalVersion2;
                #endregion
                #region Content

                /// <summary>
                /// Tx System Frame Number
                /// </summary>
                public ushort TxSfn
                {
                    get { return _TxSfn; }
                    internal set { _TxSfn = value; }
                }

                /// <summary>
                /// Tx subframe Number
                /// </summary>
                public byte TxSubFn
                {
                    get { return _TxSubFn; }
                    internal set { _TxSubFn = value; }
                }

                /// <summary>
                /// Transport Block size
                /// </summary>
                public ushort TransportBlockSize
                {
                    get { return _TransportBlockSize; }
                    internal set { _TransportBlockSize = value; }
                }

                /// <summary>
                /// RntiType
                /// </summary>
                public TpcDciRntiType RntiType
                {
                    get { return _RntiType; }
                    internal set { _RntiType = value; }
                }

                /// <summary>
                /// EIB Address
                /// </summary>
                public uint EibAddress
                {
                    get { return _EibAddress; }
                    internal set { _EibAddress = value; }
                }

                /// <summary>
                /// Raw Headroom
                /// </summary>
                public byte RawPowerHeadroom
                {
                    get { return _RawPowerHeadroom; }
                    internal set { _RawPowerHeadroom = value; }
                }

                /// <summary>
                /// HARQ ID
                /// </summary>
                public byte HarqId
                {
                    get { return _HarqId; }
                    internal set
                    {  
                        _HarqId = value;
                    }
                }
                

                /// <summary>
                /// TxType
                /// </summary>
                public TxType TxType
                {
                    get { return _TxType; }
                    internal set { _TxType = value; }
                }

                /// <summary>
                /// OptionalVersion2
                /// </summary>
                public TagVersion2 OptionalVersion2
                {
                    get { return _OptionalVersion2; }
                    internal set { _OptionalVersion2 = value; }
                }
                #endregion

                #region Constructors

                /// <summary>
                /// Decode
                /// </summary>
                /// <param name="frame">Frame</param>
                /// <param name="cursor">Cursor</param>
                /// <param name="context">Decoding context</param>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
                {
                    // Reads a 32-bit little-endian word from the frame at the shared cursor; the
                    // bit fields below are then taken from this value, not from the frame.
                    uint eibAddresstmp = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 * 1);
                    // The word is stored most significant byte first, e.g. 0x12345678 becomes 12
                    // 34 56 78, so that big-endian bit reads can take its fields in order.
                    byte[] beAddress = new byte[4];
                    beAddress[0] = (byte)((eibAddresstmp >> (8 * 3)) & 0xFF);
                    beAddress[1] = (byte)((eibAddresstmp >> (8 * 2)) & 0xFF);
                    beAddress[2] = (byte)((eibAddresstmp >> (8 * 1)) & 0xFF);
                    beAddress[3] = (byte)( eibAddresstmp            & 0xFF);

                    // A local cursor over just these 32 bits, so the bit-field reads below pass it
                    // instead of the frame cursor.
                    NORRIRA.DataModel.Cursor reverseCursor = new NORRIRA.DataModel.ReverseCursor(32, true);

                    // Tx System Frame Number
                    TxSfn = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(beAddress, reverseCursor, 10);
                    if (TxSfn > 1023) context.AddRangeFaultWarning("Tx System Frame Number (", TxSfn, ") is 10 bit, but is out of range!", cursor.BitPosition - 10, cursor.BitPosition - 1);

                    // Tx subframe Number
                    TxSubFn = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(beAddress, reverseCursor, 4);

                    // A 4-bit value can reach 15, so values 10 to 15 raise a warning but are still
                    // stored.
                    if (TxSubFn > 9) context.AddRangeFaultWarning("Tx subframe Number (", TxSubFn, ") is 4 bit, but is out of range!", cursor.BitPosition - 4, cursor.BitPosition - 1);

                    // Transport Block size
                    TransportBlockSize = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(beAddress, reverseCursor, 14);


                    // RntiType
                    {
                        // The 4-bit value is cast without a check, so a number with no named
                        // TpcDciRntiType member is kept as a bare numeric enum value.
                        var tmpEnum = (int)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(beAddress, reverseCursor, 4);
                        RntiType = (TpcDciRntiType)tmpEnum;
                    }

                    // The second word is taken whole from the frame cursor as the EIB address,
                    // with no bit splitting.
                    EibAddress = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    // The third word is copied into its own most-significant-byte-first array with
                    // its own local cursor, in the same way as the first word.
                    uint eibCommitTimetemp = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32 * 1);
                    byte[] beCommitTime = new byte[4];
                    NORRIRA.DataModel.Cursor commitTimeCursor = new NORRIRA.DataModel.ReverseCursor(32, true);
                    beCommitTime[0] = (byte)((eibCommitTimetemp >> (8 * 3)) & 0xFF);
                    beCommitTime[1] = (byte)((eibCommitTimetemp >> (8 * 2)) & 0xFF);
                    beCommitTime[2] = (byte)((eibCommitTimetemp >> (8 * 1)) & 0xFF);
                    beCommitTime[3] = (byte)( eibCommitTimetemp            & 0xFF);



                    // Raw Headroom
                    RawPowerHeadroom = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(beCommitTime, commitTimeCursor);

                    // HARQ ID
                    HarqId = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(beCommitTime, commitTimeCursor, 3);

                    // TxType
                    {
                        // Two bits give 0 to 3, and the value is cast to TxType without a check,
                        // like RntiType.
                        int tmpEnum = (int)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(beCommitTime, commitTimeCursor, 2);
                        TxType = (TxType)tmpEnum;
                    }

                    // Steps the local cursor over the last 19 bits of the word: 8 + 3 + 2 + 19 =
                    // 32.
                    commitTimeCursor.Move(19);

                    // Only version 2 reads a fourth 32-bit word, so a version 1 record spans 96
                    // bits and a version 2 record 128 bits.
                    switch (Version)
                    {
                        // Version 2
                        case 2:
                        {
                            // Reads from the shared frame cursor, right after the third word of
                            // this record.
                            TagVersion2 tmp = new TagVersion2();
                            // Decode the instance
                            tmp.Decode(frame, cursor, context);
                            OptionalVersion2 = tmp;
                            break;
                        }
                    }
                }
                #endregion

                #region Sub Definitions

                /// <summary>
                /// TagVersion2
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [global::System.Serializable]
                public class TagVersion2
                {
                    #region Fields

                    /// <summary>
                    /// Read from the frame as a whole 32-bit little-endian value, with no bit
                    /// splitting.
                    /// </summary>
                    private uint _EibCommitTime;
                    #endregion
                    #region Content

                    /// <summary>
                    /// EibCommitTime
                    /// </summary>
                    public uint EibCommitTime
                    {
                        get { return _EibCommitTime; }
                        internal set { _EibCommitTime = value; }
                    }
                    #endregion

                    #region Constructors

                    /// <summary>
                    /// Decode
                    /// </summary>
                    /// <param name="frame">Frame</param>
                    /// <param name="cursor">Cursor</param>
                    /// <param name="context">Decoding context</param>
                    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        // EibCommitTime
                        EibCommitTime = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
#pragma warning restore
}
