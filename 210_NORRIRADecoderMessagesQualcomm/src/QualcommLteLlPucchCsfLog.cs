/*
 * Decodes one PUCCH CSF log record from the bit stream into nested objects, and picks a layout
 * from the version byte that comes first. DecodeMessage lets the base class decode first, reads
 * Version, and hands the frame and cursor to exactly one of three nested layout classes. Each
 * layout reads a 24-bit and then a 32-bit little-endian word and unpacks bit fields from local
 * copies with their own cursors. The report type and reporting mode, read early in the first word,
 * decide which later fields are read or skipped. A skipped field still moves the local cursor, so
 * each later field keeps its fixed position. Out-of-range values are recorded as warnings on the
 * decoder context, and decoding goes on.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// 
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QUALCOMM_LTE_PUCCH_CSF_LOG), global::System.ComponentModel.DisplayName(@"LL1 PUCCH CSF Log"), ParentMessage(MessageIdentity.QUALCOMM_LTE_LOGRECORD, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteLlPucchCsfLog : QualcommLteLogrecordMessage
    {
    
        /// <summary>
        /// Read as the first byte after whatever the base record consumes. It alone selects which
        /// of the three layout fields below gets filled.
        /// </summary>
        private byte fldv;// Version = Version
        /// <summary>
        /// DecodeMessage fills it only when Version is 2 through 23. For such a record the other
        /// two layout fields stay null, so a reader has to test which of the three is non-null.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGt2Lt24 fldw;// OptionalV2_Lt24 = Version >= 2 && Version < 24
        /// <summary>
        /// Filled for each Version up to 41 that is not 2 through 23. That covers 24 through 41 and
        /// also 0 and 1, which reach this branch after the range warning.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24 fldx;// OptionalV24_41 = Version <= 41 otherwise
        /// <summary>
        /// Filled for each Version of 42 or more. That includes 43 and also any larger value that
        /// the range check flagged.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGt42 fldy;// OptionalV42 = Version >= 42
    
        
        /// <summary>
        /// 
        /// </summary>
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Builds the message through the shared InternalCreateMessage helper and passes this
            // type, so the helper gets the subclass to create. The static new hides the base class
            // member of the same name rather than overriding it.
            return InternalCreateMessage(manager, data, typeof(QualcommLteLlPucchCsfLog));
        }
    
        /// <summary>
        /// 
        /// </summary>
        protected static new global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            // Factory counterpart that calls the protected constructor directly. No bits are
            // decoded here: every field keeps its default, and the three layout fields stay null
            // until DecodeMessage runs.
            return new QualcommLteLlPucchCsfLog(identity, data);
        }
    
        /// <summary>
        /// 
        /// </summary>
        protected QualcommLteLlPucchCsfLog(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        public byte Version
        {
            get
            {
                return this.fldv;
            }
            // The internal setter limits writes to code in this assembly, such as DecodeMessage,
            // so outside callers see the decoded value as read-only.
            internal set
            {
                this.fldv = value;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGt2Lt24 OptionalVersionGt2Lt24
        {
            get
            {
                return this.fldw;
            }
            // Assigned from DecodeMessage once the nested decode has finished.
            internal set
            {
                this.fldw = value;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24 OptionalVersionGtEq24
        {
            get
            {
                return this.fldx;
            }
            internal set
            {
                this.fldx = value;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGt42 OptionalVersionGt42
        {
            get
            {
                return this.fldy;
            }
            internal set
            {
                this.fldy = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base record is decoded first so that the cursor has moved past everything the
            // base class reads before Version is taken from the next byte. Reversing this order
            // would read Version from the wrong position.
            base.DecodeMessage(frame, cursor, context);
            // Tag<uint8> Version;
            this.Version = frame.Data.ToByteBigEndian(cursor);
            // Only 2 through 43 pass this check. A value outside is flagged over the 8 bits just
            // read (BitPosition minus 8 to minus 1), but no exception is thrown and one of the
            // branches below still decodes the rest.
            if (Version < 2 || Version > 43)
            {
                context.AddRangeFaultWarning("constraint error", this.Version, "Specification violation", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Optional<MessageStart.2-24> OptionalV2_Lt24;
            if (Version >= 2 && Version < 24)
            {
                // Versions 2 through 23 use the layout whose first word holds OptionalCsfTxMode
                // only for version 2, and whose second word ends in the version 21/22 tail or in
                // 10 skipped bits.
                TagVersionGt2Lt24 OptionalV2_Lt24 = new TagVersionGt2Lt24();
                // Decode moves the shared frame cursor past 56 bits: a 24-bit word and then a
                // 32-bit word. Version is passed in because the nested decoder branches on it.
                OptionalV2_Lt24.Decode(frame, cursor, context, Version);
                // The property is set only after Decode returns, so an exception thrown inside
                // Decode leaves it null.
                this.OptionalVersionGt2Lt24 = OptionalV2_Lt24;
            }
            // Optional<MessageStart.24-41> OptionalV24_41;
            else if (Version <= 41)
            {
                // Reached for any Version that is not 2 through 23 but is at most 41. For example
                // 30 lands here, and so do 0 and 1 after the warning above.
                TagVersionGtEq24 OptionalV24_41 = new TagVersionGtEq24();
                // Same 56-bit consumption as the other layouts. Version is needed to pick the
                // 10-bit tail at the end of the second word.
                OptionalV24_41.Decode(frame, cursor, context, Version);
                this.OptionalVersionGtEq24 = OptionalV24_41;
            }
            // Optional<MessageStart.42>OptionalV42;
            else
            {
                // Every Version of 42 or higher lands here: 42, 43, and also flagged values such
                // as 200.
                TagVersionGt42 OptionalV42 = new TagVersionGt42();
                // This layout decodes all of its fields itself, with no tail class. Version is
                // passed only to keep the same call shape.
                OptionalV42.Decode(frame, cursor, context, Version);
                this.OptionalVersionGt42 = OptionalV42;
            }
        }
    
        /// <summary>
        /// 
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionGt2Lt24
        {
        
            private byte fldc;// StartSystemSubframeNumber = readbits(4)
            private ushort fldd;// StartSystemFrameNumber = readbits(10)
            /// <summary>
            /// Null unless Version is exactly 2. For versions 3 to 23 the same 3 bits are passed
            /// over.
            /// </summary>
            private global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion1> flde;// OptionalCsfTxMode = Version == 2 ? readbits(3) : skip(3)
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode fldf;// PucchReportingMode = readbits(2)
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportType fldg;// PucchReportType = readbits(2)
            /// <summary>
            /// Non-null only when PucchReportType has underlying value 0.
            /// </summary>
            private global::System.Nullable<byte> fldh;// OptionalSizeBwp = PucchReportType == type0 ? readbits(3) : null
            private byte fldi;// NumberOfSubbands = readbits(4) [Uint 1 to 14]
            /// <summary>
            /// Filled under the same report-type condition as OptionalSizeBwp, but read from the
            /// second word.
            /// </summary>
            private global::System.Nullable<byte> fldj;// OptionalBwpIndex = readbits(3) [Uint 0 to 4] / skip() [0]
            /// <summary>
            /// Non-null only for report type Type3. It holds a single bit.
            /// </summary>
            private global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.RankIndex> fldk;// OptionalRankIndex = ([Type3])? readbits(1) / skip([0]) [PucchReportType!=type3]
            private global::System.Nullable<byte> fldl;// OptionalSubBandLabel = [Type0] ? readbits(2) [Uint 0 to 3] / skip() [other]
            private global::System.Nullable<byte> fldm;// OptionalCqiCw0 = [Type0] || [Type2] || [Type4]? readbits(4) : skip([0])
            /// <summary>
            /// Needs both a report type and a matching reporting mode to be non-null.
            /// </summary>
            private global::System.Nullable<byte> fldn;// OptionalCqiCw1 = ([Type0] && [MODE_2_1]) || ([Type2] && [MODE_1_1])? readbits(4) : skip([0])
            private global::System.Nullable<byte> fldo;// OptionalWidebandPmi = [Type2]? readbits(4) : skip([0])
            /// <summary>
            /// Stays null unless Version is 21 or 22. Other versions have 10 bits at the same place
            /// that are only skipped.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGt2Lt24.TagV21or22 fldp;// OptionalV_21or22 = Version == 22 || Version == 21

            /// <summary>
            /// 
            /// </summary>
            public byte StartSystemSubframeNumber
            {
                get
                {
                    return this.fldc;
                }
                internal set
                {
                    this.fldc = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public ushort StartSystemFrameNumber
            {
                get
                {
                    return this.fldd;
                }
                internal set
                {
                    this.fldd = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion1> OptionalCsfTxMode
            {
                get
                {
                    return this.flde;
                }
                internal set
                {
                    this.flde = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode PucchReportingMode
            {
                get
                {
                    return this.fldf;
                }
                internal set
                {
                    this.fldf = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportType PucchReportType
            {
                get
                {
                    return this.fldg;
                }
                internal set
                {
                    this.fldg = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalSizeBwp
            {
                get
                {
                    return this.fldh;
                }
                internal set
                {
                    this.fldh = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public byte NumberOfSubbands
            {
                get
                {
                    return this.fldi;
                }
                internal set
                {
                    this.fldi = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalBwpIndex
            {
                get
                {
                    return this.fldj;
                }
                internal set
                {
                    this.fldj = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.RankIndex> OptionalRankIndex
            {
                get
                {
                    return this.fldk;
                }
                internal set
                {
                    this.fldk = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalSubBandLabel
            {
                get
                {
                    return this.fldl;
                }
                internal set
                {
                    this.fldl = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalCqiCw0
            {
                get
                {
                    return this.fldm;
                }
                internal set
                {
                    this.fldm = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalCqiCw1
            {
                get
                {
                    return this.fldn;
                }
                internal set
                {
                    this.fldn = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalWidebandPmi
            {
                get
                {
                    return this.fldo;
                }
                internal set
                {
                    this.fldo = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGt2Lt24.TagV21or22 OptionalV21or22
            {
                get
                {
                    return this.fldp;
                }
                internal set
                {
                    this.fldp = value;
                }
            }

            /// <summary>
            /// 
            /// </summary>
            public void Decode(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
            {
                // uint24_t packed: 
                uint packed = frame.Data.ToUInt32LittleEndian(cursor, 24);
                // The 24-bit value is copied into three bytes, most significant first, so that the
                // local packed cursor can pull fields from it. The frame cursor has already moved
                // past all 24 bits, and the reads below never touch it. Example: packed 0x00ABCDEF
                // gives the bytes AB, CD, EF.
                byte[] partialData = new byte[3];
                {
                    // A fresh cursor over only these 24 bits. Where it starts and which way it
                    // moves come from ReverseCursor. Every read or Move below advances it, so the
                    // fields must be decoded in exactly this order.
                    Cursor packedCursor = new ReverseCursor(24, true);

                    // StartSystemSubframeNumber = readbits(4);
                    partialData[0] = (byte)((packed >> 16) & 0xFF);
                    partialData[1] = (byte)((packed >> 8) & 0xFF);
                    partialData[2] = (byte)((packed >> 0) & 0xFF);
                    // The first 4 bits hold the subframe number. Four bits can carry 10 to 15, so
                    // the check for values above 9 can fire.
                    this.StartSystemSubframeNumber = (byte)(partialData.ToUInt32BigEndian(packedCursor, 4));
                    if (StartSystemSubframeNumber > 9)
                    {
                        context.AddRangeFaultWarning("constraint error", StartSystemSubframeNumber, "Specification violation", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    // StartSystemFrameNumber = readbits(10);
                    StartSystemFrameNumber = (ushort)(partialData.ToUInt32BigEndian(packedCursor, 10));
                    if (StartSystemFrameNumber > 1023)
                    {
                        context.AddRangeFaultWarning("constraint error", StartSystemFrameNumber, "Specification violation", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    }

                    // OptionalCsfTxMode = Version == 2 ? readbits(3) : skip(3)
                    if (Version == 2)
                    {
                        // Only version 2 stores these bits. A C# enum cast accepts any 3-bit value
                        // from 0 to 7, whether or not the enum defines it.
                        this.OptionalCsfTxMode = (DemapperTransmissionSchemeVersion1)partialData.ToUInt32BigEndian(packedCursor, 3);
                    }
                    else
                    {
                        // Other versions still move past the 3 bits, so PucchReportingMode starts
                        // after 17 bits in every version of this layout.
                        packedCursor.Move(3);
                    }

                    // PucchReportingMode = readbits(2);
                    int val = (int)(partialData.ToUInt32BigEndian(packedCursor, 2));
                    // Two bits give 0 to 3, stored through the enum cast without a range check.
                    // The mode matters later only for the OptionalCqiCw1 condition.
                    this.PucchReportingMode = (PucchReportingMode)val;

                    // PucchReportType = readbits(2);
                    val = (int)(partialData.ToUInt32BigEndian(packedCursor, 2));
                    // This value steers every optional field after it, in this word and the next,
                    // so it must be decoded before any of them.
                    this.PucchReportType = (PucchReportType)val;

                    // OptionalSizeBwp = PucchReportType == type0 ? readbits(3) : skip()
                    if (this.PucchReportType == 0)
                    {
                        // The size is read only when the report type has underlying value 0. C#
                        // allows comparing an enum with the literal 0 without a cast.
                        this.OptionalSizeBwp = (byte)(partialData.ToUInt32BigEndian(packedCursor, 3));
                        byte? OptionalSizeBwp = this.OptionalSizeBwp;
                        // Three bits give 0 to 7. Values 5, 6 and 7 raise the warning, but the
                        // value is still kept in the property.
                        if (OptionalSizeBwp > 4)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalSizeBwp, "Specification violation", cursor.BitPosition - 3, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Skipping 3 bits here accounts for all 24 bits of the first word: 4 + 10
                        // + 3 + 2 + 2 + 3.
                        packedCursor.Move(3);
                    }
                }

                // uint32_t packed: 
                uint packed2 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                // The second word is handled the same way: read little-endian from the frame, then
                // split into four bytes, most significant first. For example, 0x12345678 becomes
                // 12, 34, 56, 78.
                byte[] partialData2 = new byte[4];
                {
                    // A separate cursor over these 32 bits. The fields below read or skip 22 bits.
                    // The last 10 bits are either read by the version 21/22 tail or skipped, so
                    // the word is used up exactly.
                    Cursor packedCursor2 = new ReverseCursor(32, true);

                    partialData2[0] = (byte)((packed2 >> 24) & 0xFF);
                    partialData2[1] = (byte)((packed2 >> 16) & 0xFF);
                    partialData2[2] = (byte)((packed2 >> 8) & 0xFF);
                    partialData2[3] = (byte)((packed2 >> 0) & 0xFF);

                    // NumberOfSubbands = readbits(4) [Uint 1 to 14];
                    this.NumberOfSubbands = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    // Four bits allow 0 to 15. Both 0 and 15 fall outside 1 to 14 and are flagged,
                    // and the value is still stored.
                    if (this.NumberOfSubbands < 1 || this.NumberOfSubbands > 14)
                    {
                        context.AddRangeFaultWarning("constraint error", this.NumberOfSubbands , "Specification violation", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    // This uses the same report-type test as OptionalSizeBwp in the first word, so
                    // the size and the index are both present or both null.
                    if (this.PucchReportType == 0)
                    {
                        // OptionalBwpIndex = readbits(3) [Uint 0 to 4] / skip(3) [0]
                        this.OptionalBwpIndex = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 3));
                        byte? OptionaBwpIndex = OptionalBwpIndex;
                        // A lifted comparison on byte? is false for null. Since the value was just
                        // assigned, only 5 to 7 warn.
                        if ((OptionaBwpIndex > 4) && OptionaBwpIndex != null)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalBwpIndex, "Specification violation", cursor.BitPosition - 3, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Skipping keeps the rank bit at a fixed offset, 7 bits into the word,
                        // whatever the report type.
                        packedCursor2.Move(3);
                    }

                    // OptionalRankIndex = Type3 ? readbits(1) : skip()
                    if (this.PucchReportType == Qualcomm.PucchReportType.Type3)
                    {
                        // One bit, so only 0 or 1 reach the enum. For any other report type the
                        // property stays null.
                        this.OptionalRankIndex = (RankIndex)(partialData2.ToUInt32BigEndian(packedCursor2, 1));
                    }
                    else
                    {
                        packedCursor2.Move(1);
                    }

                    // OptionalSubBandLabel = [Type0] ? readbits(2) [Uint 0 to 3] / skip() [other]
                    if (this.PucchReportType == 0)
                    {
                        // Only report type 0 carries the label. Its two bits yield 0 to 3.
                        this.OptionalSubBandLabel = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 2));
                        byte? OptionalSubBandLabel = this.OptionalSubBandLabel;
                        if ((OptionalSubBandLabel > 3) && OptionalSubBandLabel != null)
                        {
                            context.AddRangeFaultWarning("constraint error", this.OptionalSubBandLabel, "Specification violation", cursor.BitPosition - 2, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        packedCursor2.Move(2);
                    }
                    // [Type0] || [Type2] || [Type4]? readbits(4) : skip([0])
                    if (PucchReportType == 0 || 
                        PucchReportType == Qualcomm.PucchReportType.Type2 || 
                        PucchReportType == Qualcomm.PucchReportType.Type4)
                    {
                        // CqiCw0 is read for report types 0, Type2 and Type4. Any other type
                        // passes over the 4 bits so that OptionalCqiCw1 stays at its offset.
                        this.OptionalCqiCw0 = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }
                    // OptionalCqiCw1 = ([Type0] && [MODE_2_1]) || ([Type2] && [MODE_1_1])? readbits(4) : skip([0])
                    if ((this.PucchReportType == 0 &&
                        this.PucchReportingMode == Qualcomm.PucchReportingMode.MODE_2_1) ||
                        (this.PucchReportType == Qualcomm.PucchReportType.Type2 &&
                        this.PucchReportingMode == Qualcomm.PucchReportingMode.MODE_1_1))
                    {
                        // Both conditions pair a type with a mode. For example, type 0 with
                        // MODE_2_1 reads the value, while type 0 with MODE_1_1 skips it, and Type2
                        // needs MODE_1_1.
                        this.OptionalCqiCw1 = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }
                    // OptionalWidebandPmi = [Type2]? readbits(4) : skip([0])
                    if (PucchReportType == Qualcomm.PucchReportType.Type2)
                    {
                        // Only Type2 carries the wideband PMI here. After this field, 22 bits of
                        // the word have been read or skipped.
                        this.OptionalWidebandPmi = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        // Skip
                        packedCursor2.Move(4);
                    }

                    // OptionalV_21or22 = Version == 22 || Version == 21
                    if (Version == 22 || Version == 21)
                    {
                        // The tail decoder gets a frame built around the local four bytes plus the
                        // same packed cursor. It therefore goes on right after the 22 bits already
                        // used, rather than at the frame cursor.
                        TagV21or22 OptionalV21or22 = new TagV21or22();
                        // DataFrame wraps the array with its length, 4, so the tail reads from
                        // this word's bytes.
                        OptionalV21or22.Decode(new DataFrame(partialData2, partialData2.Length), packedCursor2, context);
                        // Set only for versions 21 and 22. In every other version of this layout
                        // the property stays null.
                        this.OptionalV21or22 = OptionalV21or22;
                    }
                    else
                    {
                        // Versions other than 21 and 22, for example 2 or 23, move past the same
                        // 10 bits the tail would have read. This keeps the cursor at the end of
                        // the word.
                        packedCursor2.Move(10);
                    }
                }
            }
        
            /// <summary>
            /// 
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagV21or22
            {
                /// <summary>
                /// Holds the first 4 bits of the tail, stored through an unchecked enum cast.
                /// </summary>
                private global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex fldq;// CarrierIndex = readbits(4)
                /// <summary>
                /// Holds the next 4 bits, typed with the later transmission scheme enum rather than
                /// the one used for OptionalCsfTxMode.
                /// </summary>
                private global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 fldr;// CsfTxMode2 = readbits(4)
                // unknown_field1 = readbits(2)
            
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex CarrierIndex
                {
                    get
                    {
                        return this.fldq;
                    }
                    internal set
                    {
                        this.fldq = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 CsfTxMode2
                {
                    get
                    {
                        return this.fldr;
                    }
                    internal set
                    {
                        this.fldr = value;
                    }
                }

                /// <summary>
                /// 
                /// </summary>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Reads through the cursor it is given, which already points past the 22 bits
                    // of the shared 32-bit word.
                    int val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CarrierIndex = (CarrierIndex)val;

                    // The value is read as an int and cast, so any 4-bit value from 0 to 15 is
                    // kept.
                    val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)val;

                    // The last 2 bits are passed over without being stored. The tail thus always
                    // uses 10 bits, the same width the caller skips when no tail is present.
                    cursor.Move(2);
                }
            }
        }
    
        /// <summary>
        /// 
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionGtEq24
        {
            /// <summary>
            /// Same first-word fields as the 2-to-23 layout, but with no OptionalCsfTxMode. Its 3
            /// bits are always skipped.
            /// </summary>
            private byte fldr;// StartSystemSubframeNumber = readbits(4)
            private ushort flds;// StartSystemFrameNumber = readbits(10)
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode fldt;// PucchReportingMode = readbits(2)
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportType fldu;// PucchReportType = readbits(2)
            /// <summary>
            /// Non-null only when PucchReportType has underlying value 0.
            /// </summary>
            private global::System.Nullable<byte> fldv;// OptionalSizeBwp = PucchReportType == type0 ? readbits(3) : skip()
            private byte fldw;// NumberOfSubbands = readbits(4) [Uint 1 to 14]
            private global::System.Nullable<byte> fldx;// OptionalBwpIndex = readbits(3) [Uint 0 to 4] / skip(3) [0]
            /// <summary>
            /// Non-null only for report type Type3.
            /// </summary>
            private global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.RankIndex> fldy;// Tag<RankIndex> OptionalRankIndex = readbits(1) / skip() [! Type3]
            private global::System.Nullable<byte> fldz;// OptionalSubBandLabel = [Type0] ? readbits(2) [Uint 0 to 3] / skip(2) [other]
            private global::System.Nullable<byte> flea;// OptionalCqiCw0 = [Type0] || [Type2] || [Type4]? readbits(4) : skip([0])
            private global::System.Nullable<byte> fleb;// OptionalCqiCw1 = ([Type0] && [MODE_2_1]) || ([Type2] && [MODE_1_1])? readbits(4) : skip([0])
            private global::System.Nullable<byte> flec;// OptionalWidebandPmi = [Type2]? readbits(4) : skip([0])
            /// <summary>
            /// Filled only when Version is 24.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24.TagV24 fled;// V24 = 24
            /// <summary>
            /// Filled only when Version is 41.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24.TagV41 flee;// V41 = 41
            private global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24.TagV42or43 flef;// V42or43 = 42
        
            /// <summary>
            /// 
            /// </summary>
            public byte StartSystemSubframeNumber
            {
                get
                {
                    return this.fldr;
                }
                internal set
                {
                    this.fldr = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public ushort StartSystemFrameNumber
            {
                get
                {
                    return this.flds;
                }
                internal set
                {
                    this.flds = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode PucchReportingMode
            {
                get
                {
                    return this.fldt;
                }
                internal set
                {
                    this.fldt = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportType PucchReportType
            {
                get
                {
                    return this.fldu;
                }
                internal set
                {
                    this.fldu = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalSizeBwp
            {
                get
                {
                    return this.fldv;
                }
                internal set
                {
                    this.fldv = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public byte NumberOfSubbands
            {
                get
                {
                    return this.fldw;
                }
                internal set
                {
                    this.fldw = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalBwpIndex
            {
                get
                {
                    return this.fldx;
                }
                internal set
                {
                    this.fldx = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.RankIndex> OptionalRankIndex
            {
                get
                {
                    return this.fldy;
                }
                internal set
                {
                    this.fldy = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalSubBandLabel
            {
                get
                {
                    return this.fldz;
                }
                internal set
                {
                    this.fldz = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalCqiCw0
            {
                get
                {
                    return this.flea;
                }
                internal set
                {
                    this.flea = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalCqiCw1
            {
                get
                {
                    return this.fleb;
                }
                internal set
                {
                    this.fleb = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalWidebandPmi
            {
                get
                {
                    return this.flec;
                }
                internal set
                {
                    this.flec = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24.TagV24 OptionalV24
            {
                get
                {
                    return this.fled;
                }
                internal set
                {
                    this.fled = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24.TagV41 OptionalV41
            {
                get
                {
                    return this.flee;
                }
                internal set
                {
                    this.flee = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchCsfLog.TagVersionGtEq24.TagV42or43 OptionalV42or43
            {
                get
                {
                    return this.flef;
                }
                internal set
                {
                    this.flef = value;
                }
            }
        
            /// <summary>
            /// 
            /// </summary>
            public void Decode(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
            {
                // uint24_t packed: 
                uint packed = frame.Data.ToUInt32LittleEndian(cursor, 24);
                // Same unpacking as in the 2-to-23 layout: the 24-bit little-endian word becomes
                // three bytes, most significant first, read by a local cursor while the frame
                // cursor has already moved past the word.
                byte[] partialData = new byte[3];
                {
                    // The order of reads and moves below fixes the bit offsets, so a change in one
                    // field shifts every field after it.
                    Cursor packedCursor = new ReverseCursor(24, true);

                    // StartSystemSubframeNumber = readbits(4);
                    partialData[0] = (byte)((packed >> 16) & 0xFF);
                    partialData[1] = (byte)((packed >> 8) & 0xFF);
                    partialData[2] = (byte)((packed >> 0) & 0xFF);
                    // Subframe values 10 to 15 fit in 4 bits and are flagged below.
                    this.StartSystemSubframeNumber = (byte)(partialData.ToUInt32BigEndian(packedCursor, 4));
                    if (StartSystemSubframeNumber > 9)
                    {
                        context.AddRangeFaultWarning("constraint error", StartSystemSubframeNumber, "Specification violation", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    // StartSystemFrameNumber = readbits(10);
                    StartSystemFrameNumber = (ushort)(partialData.ToUInt32BigEndian(packedCursor, 10));
                    if (StartSystemFrameNumber > 1023)
                    {
                        context.AddRangeFaultWarning("constraint error", StartSystemFrameNumber, "Specification violation", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    }

                    // skip(3)
                    packedCursor.Move(3);

                    // PucchReportingMode = readbits(2);
                    int val = (int)(partialData.ToUInt32BigEndian(packedCursor, 2));
                    // With the 3 bits before it always skipped, the mode starts after 4 + 10 + 3 =
                    // 17 bits, as in the 2-to-23 layout.
                    this.PucchReportingMode = (PucchReportingMode)val;

                    // PucchReportType = readbits(2);
                    val = (int)(partialData.ToUInt32BigEndian(packedCursor, 2));
                    // Decoded before the optional fields because each of them tests it.
                    this.PucchReportType = (PucchReportType)val;

                    // OptionalSizeBwp = PucchReportType == type0 ? readbits(3) : skip()
                    if (this.PucchReportType == 0)
                    {
                        // Read only for report type 0, which keeps it in step with
                        // OptionalBwpIndex in the next word.
                        this.OptionalSizeBwp = (byte)(partialData.ToUInt32BigEndian(packedCursor, 3));
                        byte? OptionalSizeBwp = this.OptionalSizeBwp;
                        // Values 5 to 7 warn, and the value is kept.
                        if (OptionalSizeBwp > 4)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalSizeBwp, "Specification violation", cursor.BitPosition - 3, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Skipping brings this word to exactly 24 bits.
                        packedCursor.Move(3);
                    }
                }

                // uint32_t packed: 
                uint packed2 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                // Second word: the same little-endian read and split into four bytes, most
                // significant first.
                byte[] partialData2 = new byte[4];
                {
                    // The 22 bits of fields below are followed by a 10-bit tail chosen by Version,
                    // so all 32 bits are used.
                    Cursor packedCursor2 = new ReverseCursor(32, true);

                    partialData2[0] = (byte)((packed2 >> 24) & 0xFF);
                    partialData2[1] = (byte)((packed2 >> 16) & 0xFF);
                    partialData2[2] = (byte)((packed2 >> 8) & 0xFF);
                    partialData2[3] = (byte)((packed2 >> 0) & 0xFF);

                    // NumberOfSubbands = readbits(4) [Uint 1 to 14];
                    this.NumberOfSubbands = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    // Both 0 and 15 are outside 1 to 14 and raise a warning. Decoding continues.
                    if (NumberOfSubbands < 1 || NumberOfSubbands > 14)
                    {
                        context.AddRangeFaultWarning("constraint error", NumberOfSubbands, "Specification violation", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    // OptionalBwpIndex = readbits(3) [Uint 0 to 4] / skip(3) [0]
                    if (this.PucchReportType == 0)
                    {
                        // Present only with report type 0, like the size in the first word.
                        this.OptionalBwpIndex = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 3));
                        byte? OptionalBwpIndex = this.OptionalBwpIndex;
                        // Only 5 to 7 warn, since the value was just assigned.
                        if (OptionalBwpIndex > 4)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalBwpIndex, "Specification violation", cursor.BitPosition - 3, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // The skip keeps the rank bit at the same offset for every report type.
                        packedCursor2.Move(3);
                    }

                    // Tag<RankIndex> OptionalRankIndex = readbits(1) / skip() [! Type3]
                    if (this.PucchReportType == Qualcomm.PucchReportType.Type3)
                    {
                        // The bit is read as an int first and then cast, so only 0 or 1 reach the
                        // enum.
                        int rank = (int)(partialData2.ToUInt32BigEndian(packedCursor2, 1));
                        this.OptionalRankIndex = (RankIndex)rank;
                    }
                    else
                    {
                        // Report types other than Type3 leave OptionalRankIndex null.
                        packedCursor2.Move(1);
                    }

                    // OptionalSubBandLabel = [Type0] ? readbits(2) [Uint 0 to 3] / skip(2) [other]
                    if (this.PucchReportType == 0)
                    {
                        // Two bits yield 0 to 3.
                        this.OptionalSubBandLabel = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 2));
                        byte? OptionalSubBandLabel = this.OptionalSubBandLabel;
                        if (OptionalSubBandLabel > 3)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalSubBandLabel, "Specification violation", cursor.BitPosition - 2, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Report types other than 0 leave the label null and pass over its 2 bits.
                        packedCursor2.Move(2);
                    }
                    // [Type0] || [Type2] || [Type4]? readbits(4) : skip([0])
                    if (this.PucchReportType == 0 ||
                        this.PucchReportType == Qualcomm.PucchReportType.Type2 ||
                        this.PucchReportType == Qualcomm.PucchReportType.Type4)
                    {
                        // Read for report types 0, Type2 and Type4 only.
                        this.OptionalCqiCw0 = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }
                    // ([Type0] && [MODE_2_1]) || ([Type2] && [MODE_1_1])? readbits(4) : skip([0])
                    if ((this.PucchReportType == 0 &&
                        this.PucchReportingMode == Qualcomm.PucchReportingMode.MODE_2_1) ||
                        (this.PucchReportType == Qualcomm.PucchReportType.Type2 &&
                        this.PucchReportingMode == Qualcomm.PucchReportingMode.MODE_1_1))
                    {
                        // For example, Type2 with MODE_1_1 reads the value, while Type2 with
                        // MODE_2_1 skips the 4 bits.
                        this.OptionalCqiCw1 = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }
                    // [Type2]? readbits(4) : skip([0])
                    if (this.PucchReportType == Qualcomm.PucchReportType.Type2)
                    {
                        // After this field, 22 bits of the word have been used, and the 10-bit
                        // tail follows.
                        this.OptionalWidebandPmi = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }

                    // Optional
                    if (Version == 24)
                    {
                        // Version picks the 10-bit tail, and each tail decoder reads through the
                        // shared packed cursor from the bit right after the wideband PMI field.
                        // The 24 tail holds carrier index, CsfTxMode2 and a 2-bit
                        // PucchReportingSubmode.
                        TagV24 V24 = new TagV24();
                        V24.Decode(new DataFrame(partialData2, partialData2.Length), packedCursor2, context);
                        this.OptionalV24 = V24;
                    }
                    else if (Version == 41)
                    {
                        // The 41 tail has the same first 8 bits as the 24 tail, but ends with one
                        // CsiMeasSetIndex bit and one skipped bit instead of a 2-bit submode.
                        TagV41 V41 = new TagV41();
                        V41.Decode(new DataFrame(partialData2, partialData2.Length), packedCursor2, context);
                        this.OptionalV41 = V41;
                    }
                    else if (Version == 42)
                    {
                        // Version 42 uses a tail class with the same bit layout as the 24 tail.
                        TagV42or43 V42or43 = new TagV42or43();
                        V42or43.Decode(new DataFrame(partialData2, partialData2.Length), packedCursor2, context);
                        this.OptionalV42or43 = V42or43;
                    }
                    else
                    {
                        // Versions with no tail, such as 30, and also 0 and 1, pass over the 10
                        // bits, so every version in this layout uses the whole word.
                        packedCursor2.Move(10);
                    }
                }   
            }
        
            /// <summary>
            /// 
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagV24
            {
                /// <summary>
                /// The first 4 bits of the version 24 tail.
                /// </summary>
                private global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex fldg;// CarrierIndex = readbits(4)
                private global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 fldh;// CsfTxMode2 = readbits(4)
                /// <summary>
                /// The last 2 bits of the tail. Any value from 0 to 3 is stored through the cast.
                /// </summary>
                private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode fldi;// PucchReportingSubmode = readbits(2)

                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex CarrierIndex
                {
                    get
                    {
                        return this.fldg;
                    }
                    internal set
                    {
                        this.fldg = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 CsfTxMode2
                {
                    get
                    {
                        return this.fldh;
                    }
                    internal set
                    {
                        this.fldh = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode PucchReportingSubmode
                {
                    get
                    {
                        return this.fldi;
                    }
                    internal set
                    {
                        this.fldi = value;
                    }
                }

                /// <summary>
                /// 
                /// </summary>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Fields are read in order from the caller's cursor: 4 bits of carrier index,
                    // 4 bits of CsfTxMode2 and 2 bits of submode, which makes 10 bits with none
                    // left over.
                    int val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CarrierIndex = (CarrierIndex)val;

                    val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    // Any 4-bit value from 0 to 15 is kept, since the enum cast does not check it.
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)val;

                    val = (int)(frame.Data.ToUInt32BigEndian(cursor, 2));
                    this.PucchReportingSubmode = (PucchReportingSubmode)val;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagV41
            {
                /// <summary>
                /// Same first 4 bits as the version 24 tail.
                /// </summary>
                private global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex fldj;// CarrierIndex = readbits(4)
                private global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 fldk;// CsfTxMode2 = readbits(4)
                /// <summary>
                /// A single bit, so the value is 0 or 1.
                /// </summary>
                private byte fldl;// CsiMeasSetIndex = readbits(1)
            
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex CarrierIndex
                {
                    get
                    {
                        return this.fldj;
                    }
                    internal set
                    {
                        this.fldj = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 CsfTxMode2
                {
                    get
                    {
                        return this.fldk;
                    }
                    internal set
                    {
                        this.fldk = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public byte CsiMeasSetIndex
                {
                    get
                    {
                        return this.fldl;
                    }
                    internal set
                    {
                        this.fldl = value;
                    }
                }
            
                /// <summary>
                /// 
                /// </summary>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Reads from the cursor the caller passed in, which already points past the 22
                    // bits of fields in the shared word.
                    int val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CarrierIndex = (CarrierIndex)val;

                    val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)val;
                    
                    // One bit, so CsiMeasSetIndex can only be 0 or 1.
                    this.CsiMeasSetIndex = (byte)(frame.Data.ToUInt32BigEndian(cursor, 1));

                    // Moving past the last bit keeps this tail at 10 bits, the width the caller
                    // skips when no tail is present.
                    cursor.Move(1);
                }
            }
            /// <summary>
            /// 
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagV42or43
            {
                /// <summary>
                /// Same 4-bit carrier index that begins each tail.
                /// </summary>
                private global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex fldm;// CarrierIndex = readbits(4)
                private global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 fldn;// CsfTxMode2 = readbits(4)
                private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode fldo;// PucchReportingSubmode = readbits(2)
            
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex CarrierIndex
                {
                    get
                    {
                        return this.fldm;
                    }
                    internal set
                    {
                        this.fldm = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 CsfTxMode2
                {
                    get
                    {
                        return this.fldn;
                    }
                    internal set
                    {
                        this.fldn = value;
                    }
                }
                /// <summary>
                /// 
                /// </summary>
                public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode PucchReportingSubmode
                {
                    get
                    {
                        return this.fldo;
                    }
                    internal set
                    {
                        this.fldo = value;
                    }
                }
            
                /// <summary>
                /// 
                /// </summary>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Reads 4, 4 and 2 bits in order from the caller's cursor, the same layout as
                    // the version 24 tail.
                    int val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CarrierIndex = (CarrierIndex)val;

                    val = (int)(frame.Data.ToUInt32BigEndian(cursor, 4));
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)val;

                    val = (int)(frame.Data.ToUInt32BigEndian(cursor, 2));
                    // The submode is the last 2 bits of the shared word.
                    this.PucchReportingSubmode = (PucchReportingSubmode)val;
                }
            }
        }
    
        /// <summary>
        /// 
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionGt42
        {
            /// <summary>
            /// The first three fields keep the same widths as in the older layouts.
            /// </summary>
            private byte fldz;// StartSystemSubframeNumber = readbits(4)
            private ushort flea;// StartSystemFrameNumber = readbits(10)
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode fleb;// PucchReportingMode = readbits(2)
            /// <summary>
            /// Four bits wide here, against 2 bits in the older layouts. That is why it has its own
            /// enum type, and why only one padding bit precedes the mode.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportType2 flec;// PucchReportType2 = readbits(4)
            /// <summary>
            /// Non-null only when PucchReportType2 is Type1.
            /// </summary>
            private global::System.Nullable<byte> fled;// OptionalSizeBwp = PucchReportType2 == type1 ? readbits(3) : skip()
            private byte flee;// NumberOfSubbands = readbits(4) [Uint 1 to 14]
            private global::System.Nullable<byte> flef;// OptionalBwpIndex = readbits(3) [Uint 0 to 4] / skip(3) [0]
            /// <summary>
            /// Non-null for Type3, Type5 or Type6.
            /// </summary>
            private global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.RankIndex> fleg;// OptionalRankIndex = Type3||Type5||Type6 ? readbits(1) : skip()
            private global::System.Nullable<byte> fleh;// OptionalSubBandLabel = [Type1] ? readbits(2)[Uint 0 to 3] / skip(2) [other]
            private global::System.Nullable<byte> flei;// OptionalCqiCw0 = [Type1] || [Type2] || [Type4] || [Type8] || [Type9] ? readbits(4) : skip([0])
            private global::System.Nullable<byte> flej;// OptionalCqiCw1 = ([Type1] && [MODE_2_1]) || ([Type2] && [MODE_1_1])? readbits(4) : skip([0])
            private global::System.Nullable<byte> flek;// OptionalWidebandPmi = [Type2]|| [Type8] || [Type9] ? readbits(4) : skip([0])
            /// <summary>
            /// Always filled in this layout, from the last 10 bits of the second word, together
            /// with the two fields below.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex flel;// CarrierIndex = readbits(4)
            private global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 flem;// CsfTxMode2 = readbits(4)
            private global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode flen;// PucchReportingSubmode = readbits(2)
        
            /// <summary>
            /// 
            /// </summary>
            public byte StartSystemSubframeNumber
            {
                get
                {
                    return this.fldz;
                }
                internal set
                {
                    this.fldz = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public ushort StartSystemFrameNumber
            {
                get
                {
                    return this.flea;
                }
                internal set
                {
                    this.flea = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingMode PucchReportingMode
            {
                get
                {
                    return this.fleb;
                }
                internal set
                {
                    this.fleb = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportType2 PucchReportType2
            {
                get
                {
                    return this.flec;
                }
                internal set
                {
                    this.flec = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalSizeBwp
            {
                get
                {
                    return this.fled;
                }
                internal set
                {
                    this.fled = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public byte NumberOfSubbands
            {
                get
                {
                    return this.flee;
                }
                internal set
                {
                    this.flee = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalBwpIndex
            {
                get
                {
                    return this.flef;
                }
                internal set
                {
                    this.flef = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<global::NORRIRA.Decoder.Messages.Qualcomm.RankIndex> OptionalRankIndex
            {
                get
                {
                    return this.fleg;
                }
                internal set
                {
                    this.fleg = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalSubBandLabel
            {
                get
                {
                    return this.fleh;
                }
                internal set
                {
                    this.fleh = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalCqiCw0
            {
                get
                {
                    return this.flei;
                }
                internal set
                {
                    this.flei = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalCqiCw1
            {
                get
                {
                    return this.flej;
                }
                internal set
                {
                    this.flej = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::System.Nullable<byte> OptionalWidebandPmi
            {
                get
                {
                    return this.flek;
                }
                internal set
                {
                    this.flek = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex CarrierIndex
            {
                get
                {
                    return this.flel;
                }
                internal set
                {
                    this.flel = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.DemapperTransmissionSchemeVersion23 CsfTxMode2
            {
                get
                {
                    return this.flem;
                }
                internal set
                {
                    this.flem = value;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            public global::NORRIRA.Decoder.Messages.Qualcomm.PucchReportingSubmode PucchReportingSubmode
            {
                get
                {
                    return this.flen;
                }
                internal set
                {
                    this.flen = value;
                }
            }
        
            /// <summary>
            /// 
            /// </summary>
            public void Decode(DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
            {
                // uint24_t packed: 
                uint packed = frame.Data.ToUInt32LittleEndian(cursor, 24);
                // Same unpacking of the 24-bit little-endian word into three bytes, most
                // significant first, with a local cursor doing the field reads.
                byte[] partialData = new byte[3];
                {
                    Cursor packedCursor = new ReverseCursor(24, true);

                    // StartSystemSubframeNumber = readbits(4);
                    partialData[0] = (byte)((packed >> 16) & 0xFF);
                    partialData[1] = (byte)((packed >> 8) & 0xFF);
                    partialData[2] = (byte)((packed >> 0) & 0xFF);
                    // Subframe values above 9 are flagged, and the value is kept.
                    this.StartSystemSubframeNumber = (byte)(partialData.ToUInt32BigEndian(packedCursor, 4));
                    if (StartSystemSubframeNumber > 9)
                    {
                        context.AddRangeFaultWarning("constraint error", StartSystemSubframeNumber, "Specification violation", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    // StartSystemFrameNumber = readbits(10);
                    StartSystemFrameNumber = (ushort)(partialData.ToUInt32BigEndian(packedCursor, 10));
                    if (StartSystemFrameNumber > 1023)
                    {
                        context.AddRangeFaultWarning("constraint error", StartSystemFrameNumber, "Specification violation", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    }

                    // A single padding bit, because the report type below takes 4 bits instead of
                    // 2: 4 + 10 + 1 + 2 + 4 + 3 = 24.
                    packedCursor.Move(1); // Bitpadding

                    // PucchReportingMode = readbits(2);
                    int val = (int)(partialData.ToUInt32BigEndian(packedCursor, 2));
                    // Two bits, 0 to 3. The mode is tested later only for OptionalCqiCw1.
                    this.PucchReportingMode = (PucchReportingMode)val;

                    // PucchReportType = readbits(4);
                    val = (int)(partialData.ToUInt32BigEndian(packedCursor, 4));
                    // Four bits give 0 to 15, and the cast stores any of them. This value controls
                    // every optional field that follows.
                    this.PucchReportType2 = (PucchReportType2)val;

                    // OptionalSizeBwp = PucchReportType2 == type1 ? readbits(3) : skip()
                    if (this.PucchReportType2 == Qualcomm.PucchReportType2.Type1)
                    {
                        // Here the size and the index depend on Type1, not on underlying value 0
                        // as in the older layouts.
                        this.OptionalSizeBwp = (byte)(partialData.ToUInt32BigEndian(packedCursor, 3));
                        byte? OptionalSizeBwp = this.OptionalSizeBwp;
                        // Values 5 to 7 raise the warning, and the value is kept.
                        if (OptionalSizeBwp > 4)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalSizeBwp, "Specification violation", cursor.BitPosition - 3, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Skipping closes the first word at exactly 24 bits.
                        packedCursor.Move(3);
                    }
                }

                // uint32_t packed: 
                uint packed2 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                // Second word: the same little-endian read and split into four bytes.
                byte[] partialData2 = new byte[4];
                {
                    // All 32 bits are decoded in this class, with no tail class: 4 + 3 + 1 + 2 + 4
                    // + 4 + 4 + 4 + 4 + 2 = 32.
                    Cursor packedCursor2 = new ReverseCursor(32, true);

                    partialData2[0] = (byte)((packed2 >> 24) & 0xFF);
                    partialData2[1] = (byte)((packed2 >> 16) & 0xFF);
                    partialData2[2] = (byte)((packed2 >> 8) & 0xFF);
                    partialData2[3] = (byte)((packed2 >> 0) & 0xFF);

                    // NumberOfSubbands = readbits(4) [Uint 1 to 14];
                    this.NumberOfSubbands = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    // Both 0 and 15 fall outside 1 to 14 and warn.
                    if (NumberOfSubbands < 1 || NumberOfSubbands > 14)
                    {
                        context.AddRangeFaultWarning("constraint error", NumberOfSubbands, "Specification violation", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }

                    // OptionalBwpIndex = readbits(3) [Uint 0 to 4] / skip(3) [0]
                    if (this.PucchReportType2 == Qualcomm.PucchReportType2.Type1)
                    {
                        // Present under the same Type1 test as OptionalSizeBwp in the first word.
                        this.OptionalBwpIndex = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 3));
                        byte? OptionaBwpIndex = OptionalBwpIndex;
                        // The lifted comparison is false for null, and the value was just set, so
                        // only 5 to 7 warn.
                        if ((OptionaBwpIndex > 4) && OptionaBwpIndex != null)
                        {
                            context.AddRangeFaultWarning("constraint error", OptionalBwpIndex, "Specification violation", cursor.BitPosition - 3, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Skipped bits keep the rank bit at a fixed offset.
                        packedCursor2.Move(3);
                    }

                    // OptionalRankIndex = Type3||Type5||Type6 ? readbits(1) : skip()
                    if (this.PucchReportType2 == Qualcomm.PucchReportType2.Type3 ||
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type5 ||
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type6)
                    {
                        // Three report types carry the rank bit here, where the older layouts have
                        // only Type3. For example, Type5 reads it and Type4 skips it.
                        int val1 = (int)(partialData2.ToUInt32BigEndian(packedCursor2, 1));
                        this.OptionalRankIndex = (RankIndex)val1;
                    }
                    else
                    {
                        // Skip
                        packedCursor2.Move(1);
                    }

                    // OptionalSubBandLabel = [Type1] ? readbits(2)[Uint 0 to 3] / skip(2) [other]
                    if (this.PucchReportType2 == Qualcomm.PucchReportType2.Type1)
                    {
                        // Only Type1 carries the label. Its 2 bits yield 0 to 3.
                        this.OptionalSubBandLabel = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 2));
                        byte? OptionalSubBandLabel = this.OptionalSubBandLabel;

                        if ((OptionalSubBandLabel > 3) && OptionalSubBandLabel != null)
                        {
                            context.AddRangeFaultWarning("constraint error", this.OptionalSubBandLabel, "Specification violation", cursor.BitPosition - 2, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        // Other report types leave the label null.
                        packedCursor2.Move(2);
                    }

                    // OptionalCqiCw0 = [Type1] || [Type2] || [Type4] || [Type8] || [Type9] ? readbits(4) : skip([0])
                    if (this.PucchReportType2 == Qualcomm.PucchReportType2.Type1 || 
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type2 || 
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type4 || 
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type8 ||
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type9)
                    {
                        // Five report types read CqiCw0. For example, Type3 skips it, and the
                        // property stays null.
                        this.OptionalCqiCw0 = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }
                    // OptionalCqiCw1 = ([Type1] && [MODE_2_1]) || ([Type2] && [MODE_1_1])? readbits(4) : skip([0])
                    if ((this.PucchReportType2 == Qualcomm.PucchReportType2.Type1 &&
                        this.PucchReportingMode == Qualcomm.PucchReportingMode.MODE_2_1) ||
                        (this.PucchReportType2 == Qualcomm.PucchReportType2.Type2 &&
                        this.PucchReportingMode == Qualcomm.PucchReportingMode.MODE_1_1))
                    {
                        // Type1 needs MODE_2_1 and Type2 needs MODE_1_1. Any other pairing skips
                        // the 4 bits.
                        this.OptionalCqiCw1 = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        packedCursor2.Move(4);
                    }
                    // OptionalWidebandPmi = [Type2] || [Type8] || [Type9]? readbits(4) : skip([0])
                    if (this.PucchReportType2 == Qualcomm.PucchReportType2.Type2 ||
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type8 ||
                        this.PucchReportType2 == Qualcomm.PucchReportType2.Type9)
                    {
                        // Read for Type2, Type8 or Type9. After it, 22 bits of the word have been
                        // used.
                        this.OptionalWidebandPmi = (byte)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    }
                    else
                    {
                        // Skip
                        packedCursor2.Move(4);
                    }

                    // CarrierIndex = readbits(4)
                    int val2 = (int)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    // From here the fields are unconditional and read directly in this class,
                    // unlike the tail classes used for versions 21, 22, 24 and 41.
                    this.CarrierIndex = (CarrierIndex)val2;

                    // CsfTxMode2 = readbits(4)
                    int val3 = (int)(partialData2.ToUInt32BigEndian(packedCursor2, 4));
                    // Any 4-bit value is kept through the enum cast.
                    this.CsfTxMode2 = (DemapperTransmissionSchemeVersion23)val3;

                    // PucchReportingSubmode = readbits(2)
                    int val4 = (int)(partialData2.ToUInt32BigEndian(packedCursor2, 2));
                    // The last 2 bits of the word. After this read the packed cursor has covered
                    // all 32 bits.
                    this.PucchReportingSubmode = (PucchReportingSubmode)val4;
                }
            }
        }
    }
}
