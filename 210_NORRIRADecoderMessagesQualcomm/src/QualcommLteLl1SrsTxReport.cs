/*
 * Decodes an LL1 SRS Tx report payload into a version byte followed by a version-specific block.
 * Version 2 and version 3 blocks both hold a serving cell id, a record count, a dispatch SFN/SF
 * value and up to 20 records. DecodeMessage runs the base decode, reads the version, and passes
 * the same cursor to TagVersion2.Decode or TagVersion3.Decode, which pass it on to each
 * RecordsElement.Decode in turn, so the fields must be read in the order written. Packed bit
 * fields are read as a little-endian group of bytes, placed highest byte first in a small local
 * buffer, and read from that buffer with a separate local cursor. An out-of-range value adds a
 * warning to the decoder context, but the value is stored as read and decoding goes on.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// Defines Qualcomm LL1 SRS Tx Report message
    /// </summary>
    [MessageIdentification.ParentMessage(45376, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("LL1 SRS Tx Report")]
    [MessageIdentification.Message(MessageIdentity.QualcommLtePhyLl1SrsTxReport)]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class QualcommLteLl1SrsTxReport : QualcommLteLogrecordMessage
    {
        /// <summary>
        /// Identification hook that ignores the cursor and context and builds a message of this
        /// type by passing the manager and frame to DecodedMessage.InternalCreateMessage. No
        /// payload field affects the result here.
        /// </summary>
        protected static DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentification.MessageIdentificationContext context)
        {
            return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1SrsTxReport));
        }

        /// <summary>
        /// Factory that builds an instance straight from an identity and frame through the
        /// protected constructor. It decodes nothing, so the fields keep their defaults until
        /// DecodeMessage runs.
        /// </summary>
        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommLteLl1SrsTxReport(identity, data);
        }

        protected QualcommLteLl1SrsTxReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        /// <summary>
        /// Raw version byte as read. It is kept even when it is neither 2 nor 3.
        /// </summary>
        private byte version;

        public byte Version
        {
            get { return this.version; }
            internal set { this.version = value; }
        }

        /// <summary>
        /// Set only when Version is 2; on any other version it stays null.
        /// </summary>
        private TagVersion2 optionalVersion2;

        public TagVersion2 OptionalVersion2
        {
            get { return this.optionalVersion2; }
            internal set { this.optionalVersion2 = value; }
        }

        /// <summary>
        /// Set only when Version is 3, so a single decode fills at most one of the two tags.
        /// </summary>
        private TagVersion3 optionalVersion3;

        public TagVersion3 OptionalVersion3
        {
            get { return this.optionalVersion3; }
            internal set { this.optionalVersion3 = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first, so the version byte is read wherever the base decode
            // leaves the cursor.
            base.DecodeMessage(frame, cursor, context);

            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Only 2 and 3 have layouts. Any other value adds a warning but does not stop the
            // decode; for example, version 4 warns and leaves both OptionalVersion2 and
            // OptionalVersion3 null.
            if (this.Version < 2 || this.Version > 3)
            {
                // The reported span is the 8 bits ending just before the cursor's current bit
                // position.
                context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.Version, DecoderParameter.Value, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // This check and the next one are exclusive, because a single byte cannot equal both 2
            // and 3.
            if (this.Version == 2)
            {
                var optionalVersion2 = new TagVersion2();
                optionalVersion2.Decode(frame, cursor, context);
                this.OptionalVersion2 = optionalVersion2;
            }

            if (this.Version == 3)
            {
                var optionalVersion3 = new TagVersion3();
                optionalVersion3.Decode(frame, cursor, context);
                this.OptionalVersion3 = optionalVersion3;
            }
        }

        /// <summary>
        /// Version 2 block: a 24-bit packed header, a 16-bit dispatch value, then records that have
        /// no carrier index.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable]
        public class TagVersion2
        {
            /// <summary>
            /// 9-bit field, so values run from 0 to 511. Values above 504 warn but are kept.
            /// </summary>
            private ushort servingCellId;

            public ushort ServingCellId
            {
                get { return this.servingCellId; }
                internal set { this.servingCellId = value; }
            }

            /// <summary>
            /// 5-bit field, so values can reach 31, but at most 20 records are decoded.
            /// </summary>
            private byte numberOfRecords;

            public byte NumberOfRecords
            {
                get { return this.numberOfRecords; }
                internal set { this.numberOfRecords = value; }
            }

            private ushort dispatchSfnSf;

            public ushort DispatchSfnSf
            {
                get { return this.dispatchSfnSf; }
                internal set { this.dispatchSfnSf = value; }
            }

            /// <summary>
            /// Null when no bits remain after the header. It is an empty collection when bits
            /// remain and NumberOfRecords is 0.
            /// </summary>
            private ReadOnlyCollection<RecordsElement> optionalRecords;

            public ReadOnlyCollection<RecordsElement> OptionalRecords
            {
                get { return this.optionalRecords; }
                internal set { this.optionalRecords = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Reads the 3 header bytes as one little-endian value, so the lowest byte lands in
                // the low 8 bits of rawBits.
                uint rawBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                var bitBuffer = new byte[3];
                Cursor bitCursor;

                // Places the bytes highest first. For example, rawBits 0x0A0B0C gives bitBuffer
                // {0x0A, 0x0B, 0x0C}.
                bitBuffer[2] = (byte)(rawBits & 0xff);
                bitBuffer[1] = (byte)((rawBits >> 8) & 0xff);
                bitBuffer[0] = (byte)((rawBits >> 16) & 0xff);
                // The header fields come from bitBuffer through bitCursor, not from the frame.
                // bitCursor is reused by the next read, so the 9-bit id must be read before the
                // 5-bit count.
                this.ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(bitBuffer, (bitCursor = new ReverseCursor(24, true)), 9);

                if (this.ServingCellId > 504)
                {
                    context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.ServingCellId, DecoderParameter.Value, cursor.BitPosition - 9, cursor.BitPosition - 1);
                }

                this.NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 5);

                // A count above 20 only warns here. The record loop below enforces the cap.
                if (this.NumberOfRecords > 20)
                {
                    context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.NumberOfRecords, DecoderParameter.Value, cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                // Steps over the last 10 of the 24 header bits (9 + 5 + 10 = 24). It moves only
                // the local cursor, not the frame cursor.
                bitCursor.Move(10);

                // The dispatch value is read little-endian from the frame through the main cursor.
                this.DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                cursor.Move(16);

                // Records are optional: they are decoded only if the frame cursor still has bits
                // left. Otherwise OptionalRecords stays null.
                if (cursor.BitsLeft > 0)
                {
                    // Sizes the list to the number of records that will be read: a count of 7
                    // gives 7, and a count of 25 gives 20.
                    int recordCount = (((ulong)this.NumberOfRecords) > 20L) ? 20 : this.NumberOfRecords;
                    var records = new List<RecordsElement>(recordCount);

                    // Stops at 20 or at NumberOfRecords, whichever is lower: a count of 25 decodes
                    // 20 records, and 0 decodes none. Every record reads from the shared cursor,
                    // so the records are consumed back to back.
                    for (int index = 0; index < 20 && index < this.NumberOfRecords; index++)
                    {
                        var record = new RecordsElement();
                        record.Decode(frame, cursor, context);
                        records.Add(record);
                    }

                    // Wrapped read-only, so callers cannot add or remove records.
                    this.OptionalRecords = new ReadOnlyCollection<RecordsElement>(records);
                }
            }

            /// <summary>
            /// Version 2 record: a 16-bit current SFN/SF, 16 packed bits (two flags, start RB, RB
            /// count), 16 packed bits (root, cyclic shift, two unused bits), and 8 packed bits
            /// (power, tone offset).
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class RecordsElement
            {
                private ushort currentSfnSf;

                public ushort CurrentSfnSf
                {
                    get { return this.currentSfnSf; }
                    internal set { this.currentSfnSf = value; }
                }

                /// <summary>
                /// A 1-bit raw value cast straight to SrsEnabledBit, with no range check.
                /// </summary>
                private SrsEnabledBit ueSrsEnable;

                public SrsEnabledBit UeSrsEnable
                {
                    get { return this.ueSrsEnable; }
                    internal set { this.ueSrsEnable = value; }
                }

                private SrsEnabledBit cellSrsEnable;

                public SrsEnabledBit CellSrsEnable
                {
                    get { return this.cellSrsEnable; }
                    internal set { this.cellSrsEnable = value; }
                }

                private byte startRb;

                public byte StartRb
                {
                    get { return this.startRb; }
                    internal set { this.startRb = value; }
                }

                private byte numberOfRb;

                public byte NumberOfRb
                {
                    get { return this.numberOfRb; }
                    internal set { this.numberOfRb = value; }
                }

                /// <summary>
                /// 11-bit field, so values run from 0 to 2047. No range check is applied.
                /// </summary>
                private ushort zc_Root;

                public ushort Zc_Root
                {
                    get { return this.zc_Root; }
                    internal set { this.zc_Root = value; }
                }

                private byte cyclicShift;

                public byte CyclicShift
                {
                    get { return this.cyclicShift; }
                    internal set { this.cyclicShift = value; }
                }

                /// <summary>
                /// Values below -50 or above 49 warn but are kept.
                /// </summary>
                private sbyte srsTransmitPower_dBm;

                public sbyte SrsTransmitPower_dBm
                {
                    get { return this.srsTransmitPower_dBm; }
                    internal set { this.srsTransmitPower_dBm = value; }
                }

                private OffsetEnabledBit toneOffsetEnable;

                public OffsetEnabledBit ToneOffsetEnable
                {
                    get { return this.toneOffsetEnable; }
                    internal set { this.toneOffsetEnable = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // The current SFN/SF is read first, through the frame cursor, before any
                    // packed group.
                    this.CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    // The first packed group uses the same highest-byte-first rearrangement as the
                    // header: rawBits 0x1234 gives bitBuffer {0x12, 0x34}.
                    uint rawBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    var bitBuffer = new byte[2];
                    Cursor bitCursor;

                    bitBuffer[1] = (byte)(rawBits & 0xff);
                    bitBuffer[0] = (byte)((rawBits >> 8) & 0xff);

                    // A fresh 16-bit ReverseCursor over bitBuffer. The fields 1 + 1 + 7 + 7 fill
                    // exactly 16 bits, so no skip is needed at the end.
                    int ueSrsEnableValue = (int)DataBitConverter.ToUInt32BigEndian(bitBuffer, (bitCursor = new ReverseCursor(16, true)), 1);
                    this.UeSrsEnable = (SrsEnabledBit)ueSrsEnableValue;

                    // Continues on the same bitCursor right after the UE flag, so these two reads
                    // must stay in this order.
                    int cellSrsEnableValue = (int)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 1);
                    this.CellSrsEnable = (SrsEnabledBit)cellSrsEnableValue;

                    // 7-bit field with values from 0 to 127. Values above 110 warn.
                    this.StartRb = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 7);

                    if (this.StartRb > 110)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.StartRb, DecoderParameter.Value, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    }

                    // Also 7 bits, with the same 110 limit as StartRb.
                    this.NumberOfRb = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 7);

                    if (this.NumberOfRb > 110)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.NumberOfRb, DecoderParameter.Value, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    }

                    // The second packed group gets its own buffer and cursor, so its reads do not
                    // depend on where bitCursor stopped.
                    uint rootBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    var rootBuffer = new byte[2];
                    Cursor rootCursor;

                    rootBuffer[1] = (byte)(rootBits & 0xff);
                    rootBuffer[0] = (byte)((rootBits >> 8) & 0xff);

                    // The 11-bit root is read first, then the 3-bit cyclic shift continues on
                    // rootCursor.
                    this.Zc_Root = (ushort)DataBitConverter.ToUInt32BigEndian(rootBuffer, (rootCursor = new ReverseCursor(16, true)), 11);

                    this.CyclicShift = (byte)DataBitConverter.ToUInt32BigEndian(rootBuffer, rootCursor, 3);

                    if (this.CyclicShift > 7)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.CyclicShift, DecoderParameter.Value, cursor.BitPosition - 3, cursor.BitPosition - 1);
                    }

                    // Skips the last 2 bits of the group (11 + 3 + 2 = 16). Version 3 reads these
                    // bits as the carrier index.
                    rootCursor.Move(2);

                    // The third group is a single byte; masking with 0xff keeps those 8 bits.
                    uint powerBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                    var powerBuffer = new byte[1];
                    Cursor powerCursor;

                    powerBuffer[0] = (byte)(powerBits & 0xff);

                    // The 7-bit power field is read with the signed converter and narrowed to
                    // sbyte.
                    this.SrsTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(powerBuffer, (powerCursor = new ReverseCursor(8, true)), 7);

                    if (this.SrsTransmitPower_dBm < -50 || this.SrsTransmitPower_dBm > 49)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.SrsTransmitPower_dBm, DecoderParameter.Value, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    }

                    // The 1-bit tone offset flag follows the 7 power bits on powerCursor,
                    // completing the byte (7 + 1 = 8).
                    int toneOffsetValue = (int)DataBitConverter.ToUInt32BigEndian(powerBuffer, powerCursor, 1);
                    this.ToneOffsetEnable = (OffsetEnabledBit)toneOffsetValue;

                    // Moves the frame cursor 8 bits at the end of the record, before the loop
                    // decodes the next record.
                    cursor.Move(8);
                }
            }
        }

        /// <summary>
        /// Version 3 block with the same header, range checks and optional-record rules as
        /// TagVersion2. Only the nested record type differs, because it adds a carrier index.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable]
        public class TagVersion3
        {
            private ushort servingCellId;

            public ushort ServingCellId
            {
                get { return this.servingCellId; }
                internal set { this.servingCellId = value; }
            }

            private byte numberOfRecords;

            public byte NumberOfRecords
            {
                get { return this.numberOfRecords; }
                internal set { this.numberOfRecords = value; }
            }

            private ushort dispatchSfnSf;

            public ushort DispatchSfnSf
            {
                get { return this.dispatchSfnSf; }
                internal set { this.dispatchSfnSf = value; }
            }

            private ReadOnlyCollection<RecordsElement> optionalRecords;

            public ReadOnlyCollection<RecordsElement> OptionalRecords
            {
                get { return this.optionalRecords; }
                internal set { this.optionalRecords = value; }
            }

            /// <summary>
            /// Follows the same steps as TagVersion2.Decode: a 24-bit header through a local
            /// cursor, then the dispatch value, then up to 20 records if bits remain.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint rawBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                var bitBuffer = new byte[3];
                Cursor bitCursor;

                bitBuffer[2] = (byte)(rawBits & 0xff);
                bitBuffer[1] = (byte)((rawBits >> 8) & 0xff);
                bitBuffer[0] = (byte)((rawBits >> 16) & 0xff);
                // 9-bit serving cell id, taken from the highest-byte-first buffer. Values above
                // 504 warn.
                this.ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(bitBuffer, (bitCursor = new ReverseCursor(24, true)), 9);

                if (this.ServingCellId > 504)
                {
                    context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.ServingCellId, DecoderParameter.Value, cursor.BitPosition - 9, cursor.BitPosition - 1);
                }

                this.NumberOfRecords = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 5);

                if (this.NumberOfRecords > 20)
                {
                    context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.NumberOfRecords, DecoderParameter.Value, cursor.BitPosition - 5, cursor.BitPosition - 1);
                }

                // 9 + 5 + 10 = 24, which finishes the header on the local cursor only.
                bitCursor.Move(10);

                this.DispatchSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                cursor.Move(16);

                // As in version 2, OptionalRecords stays null when no bits remain, and at most 20
                // records are read.
                if (cursor.BitsLeft > 0)
                {
                    int recordCount = (((ulong)this.NumberOfRecords) > 20L) ? 20 : this.NumberOfRecords;
                    var records = new List<RecordsElement>(recordCount);

                    for (int index = 0; index < 20 && index < this.NumberOfRecords; index++)
                    {
                        var record = new RecordsElement();
                        record.Decode(frame, cursor, context);
                        records.Add(record);
                    }

                    this.OptionalRecords = new ReadOnlyCollection<RecordsElement>(records);
                }
            }

            /// <summary>
            /// Version 3 record: laid out like the version 2 record, except that the two bits after
            /// the cyclic shift are kept as a carrier index.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class RecordsElement
            {
                private ushort currentSfnSf;

                public ushort CurrentSfnSf
                {
                    get { return this.currentSfnSf; }
                    internal set { this.currentSfnSf = value; }
                }

                private SrsEnabledBit ueSrsEnable;

                public SrsEnabledBit UeSrsEnable
                {
                    get { return this.ueSrsEnable; }
                    internal set { this.ueSrsEnable = value; }
                }

                private SrsEnabledBit cellSrsEnable;

                public SrsEnabledBit CellSrsEnable
                {
                    get { return this.cellSrsEnable; }
                    internal set { this.cellSrsEnable = value; }
                }

                private byte startRb;

                public byte StartRb
                {
                    get { return this.startRb; }
                    internal set { this.startRb = value; }
                }

                private byte numberOfRb;

                public byte NumberOfRb
                {
                    get { return this.numberOfRb; }
                    internal set { this.numberOfRb = value; }
                }

                private ushort zc_Root;

                public ushort Zc_Root
                {
                    get { return this.zc_Root; }
                    internal set { this.zc_Root = value; }
                }

                private byte cyclicShift;

                public byte CyclicShift
                {
                    get { return this.cyclicShift; }
                    internal set { this.cyclicShift = value; }
                }

                /// <summary>
                /// A 2-bit raw value (0 to 3) cast straight to CarrierIndexTwoBits, with no range
                /// check.
                /// </summary>
                private CarrierIndexTwoBits carrierIndexTwoBits;

                public CarrierIndexTwoBits CarrierIndexTwoBits
                {
                    get { return this.carrierIndexTwoBits; }
                    internal set { this.carrierIndexTwoBits = value; }
                }

                private sbyte srsTransmitPower_dBm;

                public sbyte SrsTransmitPower_dBm
                {
                    get { return this.srsTransmitPower_dBm; }
                    internal set { this.srsTransmitPower_dBm = value; }
                }

                private OffsetEnabledBit toneOffsetEnable;

                public OffsetEnabledBit ToneOffsetEnable
                {
                    get { return this.toneOffsetEnable; }
                    internal set { this.toneOffsetEnable = value; }
                }

                /// <summary>
                /// The read order matches version 2, with one extra 2-bit read that completes the
                /// second packed group.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.CurrentSfnSf = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    uint rawBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    var bitBuffer = new byte[2];
                    Cursor bitCursor;

                    bitBuffer[1] = (byte)(rawBits & 0xff);
                    bitBuffer[0] = (byte)((rawBits >> 8) & 0xff);

                    // The flags, start RB and RB count are read from bitBuffer in this order, on a
                    // shared local cursor.
                    int ueSrsEnableValue = (int)DataBitConverter.ToUInt32BigEndian(bitBuffer, (bitCursor = new ReverseCursor(16, true)), 1);
                    this.UeSrsEnable = (SrsEnabledBit)ueSrsEnableValue;

                    int cellSrsEnableValue = (int)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 1);
                    this.CellSrsEnable = (SrsEnabledBit)cellSrsEnableValue;

                    this.StartRb = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 7);

                    if (this.StartRb > 110)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.StartRb, DecoderParameter.Value, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    }

                    this.NumberOfRb = (byte)DataBitConverter.ToUInt32BigEndian(bitBuffer, bitCursor, 7);

                    if (this.NumberOfRb > 110)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.NumberOfRb, DecoderParameter.Value, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    }

                    uint rootBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    var rootBuffer = new byte[2];
                    Cursor rootCursor;

                    rootBuffer[1] = (byte)(rootBits & 0xff);
                    rootBuffer[0] = (byte)((rootBits >> 8) & 0xff);

                    // The root and cyclic shift come from their own buffer and cursor, just as in
                    // version 2.
                    this.Zc_Root = (ushort)DataBitConverter.ToUInt32BigEndian(rootBuffer, (rootCursor = new ReverseCursor(16, true)), 11);
                    this.CyclicShift = (byte)DataBitConverter.ToUInt32BigEndian(rootBuffer, rootCursor, 3);

                    if (this.CyclicShift > 7)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.CyclicShift, DecoderParameter.Value, cursor.BitPosition - 3, cursor.BitPosition - 1);
                    }

                    // Reads the 2 bits that version 2 skips, completing the group (11 + 3 + 2 =
                    // 16).
                    int carrierIndexValue = (int)DataBitConverter.ToUInt32BigEndian(rootBuffer, rootCursor, 2);
                    this.CarrierIndexTwoBits = (CarrierIndexTwoBits)carrierIndexValue;

                    uint powerBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                    var powerBuffer = new byte[1];
                    Cursor powerCursor;

                    powerBuffer[0] = (byte)(powerBits & 0xff);

                    // The same 7-bit power read as version 2, with the same -50 to 49 warning
                    // range.
                    this.SrsTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(powerBuffer, (powerCursor = new ReverseCursor(8, true)), 7);

                    if (this.SrsTransmitPower_dBm < -50 || this.SrsTransmitPower_dBm > 49)
                    {
                        context.AddRangeFaultWarning(DecoderErrorCode.FieldIsEncodedWithDisallowedValue, this.SrsTransmitPower_dBm, DecoderParameter.Value, cursor.BitPosition - 7, cursor.BitPosition - 1);
                    }

                    int toneOffsetValue = (int)DataBitConverter.ToUInt32BigEndian(powerBuffer, powerCursor, 1);
                    this.ToneOffsetEnable = (OffsetEnabledBit)toneOffsetValue;

                    // Moves the frame cursor 8 bits at the end of each version 3 record, as the
                    // version 2 record does.
                    cursor.Move(8);
                }
            }
        }
    }
}
