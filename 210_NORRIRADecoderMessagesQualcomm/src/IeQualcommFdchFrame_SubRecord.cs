/*
 * Decodes one FDCH frame sub record: a header of a count, channel flags and a frame count, then
 * optional per-channel blocks chosen by those flags, then a list of per-frame entries. After
 * moving the cursor past one position, Decode reads NumScch, the SCH0, DCCH, FCH and RPICH flags
 * and NumFrames. It then decodes a TagFCH when FCH is 1 and a TagDCCH when DCCH is 1. When SCH0 is
 * 1, the frame list is decoded inside TagSCH after an SCH info block and the method returns;
 * otherwise the entries are read into OptionalFdchFrameInfo without SCH data. NumScch, DCCH and
 * FCH are passed to each entry's Decode.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// @class     IeQualcommFdchFrame_SubRecord
    /// @brief     FDCHFrame is used when FDCHPackets_v2 or FDCHPackets_v3 are present in the ASD stream. This
    ///            feature is available in LoggerTool version 2.1229 and later.The <IECode wiki="CDMA FDCH
    ///            Frame" /> is an open queue of FDCHFrame occurrences (one per FDCH Frame).The FDCH Frame
    ///            format of future RNC releases may change; the IeCode definitions only deal with version
    ///            0x4b49.
    /// @version   $Revision: 21 $ $Date: 13/07/03 18:04 $
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFdchFrame_SubRecord
    {
        #region Private Fields

        /// <summary>
        /// Header values, filled by Decode in the order they are declared here, each from the
        /// shared cursor.
        /// </summary>
        private byte m_NumScch = 0;
        private byte m_SCH0 = 0;
        private byte m_DCCH = 0;
        private byte m_FCH = 0;
        private byte m_RPICH = 0;
        private byte m_NumFrames = 0;
        private TagFCH m_FCH2;
        private TagDCCH m_DCCH2;
        private TagSCH m_SCH;
        private ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_NoSCH> m_FdchFrameInfo;

        #endregion

        #region Public Member Methods

        /// <summary>
        /// @brief	   - Decodes the sub record from the frame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Moves the cursor by one before the first field; nothing from that position is
            // stored.
            cursor.Move(1);

            // NumScch is read with 3 as the third argument, unlike the 1 used for the flags below;
            // in an unchecked context the cast to byte keeps only the low eight bits of the
            // UInt32.
            this.NumScch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            this.SCH0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.DCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // RPICH is stored, but no branch below depends on it.
            this.RPICH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // A byte, so no more than 255 frame entries can be requested.
            this.NumFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Only the exact value 1 enables a block. FCH is tested before DCCH because that is
            // the order the optional blocks are read; when a test fails, the matching field is not
            // assigned and stays null on a new instance.
            if (this.FCH == 1)
            {
                TagFCH _FCH2 = new TagFCH();
                _FCH2.Decode(frame, cursor, context);
                this.m_FCH2 = _FCH2;
            }

            if (this.DCCH == 1)
            {
                TagDCCH _DCCH2 = new TagDCCH();
                _DCCH2.Decode(frame, cursor, context);
                this.m_DCCH2 = _DCCH2;
            }

            // With SCH0 equal to 1, TagSCH reads the frames with the SCH layout and
            // OptionalFdchFrameInfo is not assigned, so callers must check OptionalSCH first.
            if (this.SCH0 == 1)
            {
                TagSCH _SCH = new TagSCH();
                _SCH.Decode(frame, cursor, context, NumFrames, NumScch, DCCH, FCH);
                this.m_SCH = _SCH;
                return;
            }

            //
            // Create the FdchFrameInfo
            const Int32 MAX_PREALLOC = 0x100; // 256
            // NumFrames is a byte and is always below 256, so the cap never lowers the count; for
            // NumFrames = 5 the list gets capacity 5 and the loop reads five entries.
            Int32 numPreAlloc = ((Int64)this.NumFrames < MAX_PREALLOC) ? this.NumFrames : MAX_PREALLOC;

            var _FdchFrameInfo = new List<IeQualcommFdchFrame_FdchFrameInfo_NoSCH>(numPreAlloc);
            for (Int32 i = 0; (i < this.NumFrames && i < MAX_PREALLOC); i++)
            {
                IeQualcommFdchFrame_FdchFrameInfo_NoSCH _FdchFrameInfo1 = new IeQualcommFdchFrame_FdchFrameInfo_NoSCH();

                _FdchFrameInfo1.Decode(frame, cursor, context, NumScch, DCCH, FCH);

                _FdchFrameInfo.Add(_FdchFrameInfo1);
            }

            // With NumFrames = 0 this path still stores an empty, non-null collection.
            this.m_FdchFrameInfo = new ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_NoSCH>(_FdchFrameInfo);

            return;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Holds the forward FCH byte, read only when the FCH flag is 1.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFCH
        {
            #region Private Fields

            private byte m_FOR_FCH_RC = 0;

            #endregion

            public byte FOR_FCH_RC
            {
                get
                {
                    return this.m_FOR_FCH_RC;
                }
                internal set
                {
                    this.m_FOR_FCH_RC = value;
                }
            }

            #region Public Member Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FOR_FCH_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            #endregion
        }

        /// <summary>
        /// Holds the forward DCCH byte, read only when the DCCH flag is 1.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDCCH
        {
            public byte FOR_DCCH_RC
            {
                get
                {
                    return this.m_FOR_DCCH_RC;
                }
                internal set
                {
                    this.m_FOR_DCCH_RC = value;
                }
            }

            #region Public Member Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FOR_DCCH_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            #endregion

            #region Private Fields

            private byte m_FOR_DCCH_RC = 0;

            #endregion
        }

        /// <summary>
        /// Holds the SCH info block and the per-frame entries that carry SCH data; it is created
        /// only when the SCH0 flag is 1.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH
        {
            private ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_WithSCH> m_fdchFrameInfo;

            public IeQualcommFdchFrame_SchInfo schInfo
            {
                get
                {
                    return this.m_SchInfo;
                }
                internal set
                {
                    this.m_SchInfo = value;
                }
            }

            public ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_WithSCH> FdchFrameInfo
            {
                get
                {
                    // The getter never returns null: before Decode assigns a list, it builds and
                    // caches an empty collection.
                    if (this.m_fdchFrameInfo == null)
                    {
                        this.m_fdchFrameInfo = new ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_WithSCH>(new List<IeQualcommFdchFrame_FdchFrameInfo_WithSCH>());
                    }
                    return this.m_fdchFrameInfo;
                }
                internal set
                {
                    this.m_fdchFrameInfo = value;
                }
            }

            private IeQualcommFdchFrame_SchInfo m_SchInfo;

            #region Public Member Methods

            /// <summary>
            /// NumFrames, NumScch, DCCH and FCH come from the outer record's header, since this
            /// block carries no header of its own.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumFrames, byte NumScch, byte DCCH, byte FCH)
            {
                // The SCH info must be decoded before the loop, because its
                // NUM_MUXPDU_PER_SCH_FRAME and NUM_LTU_PER_SCH_FRAME values are passed to every
                // frame entry.
                IeQualcommFdchFrame_SchInfo _SchInfo = new IeQualcommFdchFrame_SchInfo();

                _SchInfo.Decode(frame, cursor, context);

                this.schInfo = _SchInfo;

                //
                // Create the FdchFrameInfo
                const Int32 MAX_PREALLOC = 0x100; // 256
                // Same bound as the no-SCH path; NumFrames = 0 gives an empty list, which then
                // replaces any cached empty collection.
                Int32 numPreAlloc = ((Int64)NumFrames < MAX_PREALLOC) ? NumFrames : MAX_PREALLOC;

                var _FdchFrameInfo = new List<IeQualcommFdchFrame_FdchFrameInfo_WithSCH>(numPreAlloc);
                for (Int32 i = 0; (i < NumFrames && i < MAX_PREALLOC); i++)
                {
                    IeQualcommFdchFrame_FdchFrameInfo_WithSCH _FdchFrameInfo1 = new IeQualcommFdchFrame_FdchFrameInfo_WithSCH();

                    _FdchFrameInfo1.Decode(frame, cursor, context, NumScch, DCCH, FCH, schInfo.NUM_MUXPDU_PER_SCH_FRAME, schInfo.NUM_LTU_PER_SCH_FRAME);

                    _FdchFrameInfo.Add(_FdchFrameInfo1);
                }

                this.FdchFrameInfo = new ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_WithSCH>(_FdchFrameInfo);
            }

            #endregion
        }

        public byte NumScch
        {
            get
            {
                return this.m_NumScch;
            }
            internal set
            {
                this.m_NumScch = value;
            }
        }

        public byte SCH0
        {
            get
            {
                return this.m_SCH0;
            }
            internal set
            {
                this.m_SCH0 = value;
            }
        }

        public byte DCCH
        {
            get
            {
                return this.m_DCCH;
            }
            internal set
            {
                this.m_DCCH = value;
            }
        }

        public byte FCH
        {
            get
            {
                return this.m_FCH;
            }
            internal set
            {
                this.m_FCH = value;
            }
        }

        public byte RPICH
        {
            get
            {
                return this.m_RPICH;
            }
            internal set
            {
                this.m_RPICH = value;
            }
        }

        public byte NumFrames
        {
            get
            {
                return this.m_NumFrames;
            }
            internal set
            {
                this.m_NumFrames = value;
            }
        }

        /// <summary>
        /// Null unless the FCH flag was 1 when the record was decoded.
        /// </summary>
        public TagFCH OptionalFCH
        {
            get
            {
                return this.m_FCH2;
            }
            internal set
            {
                this.m_FCH2 = value;
            }
        }

        /// <summary>
        /// Null unless the DCCH flag was 1 when the record was decoded.
        /// </summary>
        public TagDCCH OptionalDCCH
        {
            get
            {
                return this.m_DCCH2;
            }
            internal set
            {
                this.m_DCCH2 = value;
            }
        }

        public TagSCH OptionalSCH
        {
            get
            {
                return this.m_SCH;
            }
            internal set
            {
                this.m_SCH = value;
            }
        }

        /// <summary>
        /// Null when the SCH0 flag was 1; the frame entries are then in OptionalSCH.FdchFrameInfo.
        /// </summary>
        public ReadOnlyCollection<IeQualcommFdchFrame_FdchFrameInfo_NoSCH> OptionalFdchFrameInfo
        {
            get
            {
                return this.m_FdchFrameInfo;
            }
            internal set
            {
                this.m_FdchFrameInfo = value;
            }
        }

        #endregion
    }
}
