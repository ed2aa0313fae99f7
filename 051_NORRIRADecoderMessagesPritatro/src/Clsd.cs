/*
 * Decodes two message types that sit under PritatroGeneralFormatMessage: an EDGE/GPRS downlink
 * block report and a command error message. Each one's DecodeMessage first runs the base decoding.
 * It then reads its own fields from a shared cursor, strictly in wire order, and ends by decoding
 * a stop sync pattern. The block report reads a frame number, a level and a block count. It then
 * decodes up to eight nested BlocksElement records, each kept within a 64-bit limit and each
 * optionally holding a TagDATA record. The error message decodes one of two layouts, chosen by
 * ProtocolVersionNrMajor, before its stop sync pattern.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    #region PritatroEdgeGprsRlcMacDownlinkBlockReport

    /// <summary>
    /// This message contains the RLC/MAC downlink blocks in EGPRS.
    /// Unknown MessageId
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MOTO_DECODING_RESULT_EGPRS)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] {3,1040}, typeof(PritatroGeneralFormatMessage))]
    [global::System.ComponentModel.DisplayNameAttribute("EDGE/GPRS RLC/MAC Downlink Block Report")]
    public class PritatroEdgeGprsRlcMacDownlinkBlockReport : PritatroGeneralFormatMessage
    {
        /// <summary>Identifies Message</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Builds the message by handing its own type to the framework factory, so
            // identification under the parent always yields a
            // PritatroEdgeGprsRlcMacDownlinkBlockReport. The static method is declared with new
            // and so hides the base class member of the same name.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroEdgeGprsRlcMacDownlinkBlockReport));
        }

        /// <summary>Creates a message</summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Calls the protected constructor directly. Because the constructor is protected,
            // outside code gets instances only through this factory or through IdentifyMessage.
            return new PritatroEdgeGprsRlcMacDownlinkBlockReport(identity, data);
        }

        /// <summary>Create a new instance of PritatroEdgeGprsRlcMacDownlinkBlockReport</summary>
        protected PritatroEdgeGprsRlcMacDownlinkBlockReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
        }

        // Holds the full 32-bit value as read, even when it fails the range check in
        // DecodeMessage; the warning does not clear or clamp it.
        private uint m_afn;

        /// <summary>
        /// Element AFN
        /// </summary>
        public global::System.UInt32 AFN
        { 
            get
            {
                return m_afn;
            }

            // The internal setter lets only code in this assembly, such as DecodeMessage, assign
            // the value; public callers can only read it.
            internal set
            {
                m_afn = value;
            }
            
        }

        // Stored as a signed byte, so a raw byte of 192 reads back as -64 and any raw value from
        // 128 to 255 comes out negative.
        private sbyte m_rxLev;

        /// <summary>
        /// Element RxLev
        /// </summary>
        public global::System.SByte RxLev
        { 
            get
            {
                return m_rxLev;
            }

            internal set
            {
                m_rxLev = value;
            }
            
        }

        // Keeps the count exactly as sent, so it can be larger than Blocks.Count: a count above 8
        // is stored here unchanged while only 8 blocks are decoded.
        private byte m_blocksNr;

        /// <summary>
        /// Element BlocksNr
        /// </summary>
        public global::System.Byte BlocksNr
        { 
            get
            {
                return m_blocksNr;
            }

            internal set
            {
                m_blocksNr = value;
            }
            
        }

        // Stays null until DecodeMessage assigns it or the getter first runs, so reading Blocks
        // never returns null.
        private global::System.Collections.ObjectModel.ReadOnlyCollection<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement> m_blocks;

        /// <summary>
        /// List of Blocks elements
        /// </summary>
        public global::System.Collections.ObjectModel.ReadOnlyCollection<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement> Blocks
        { 
            get
            {
                // Lazily creates and caches an empty read-only list when no decoding has assigned
                // one. Callers can then enumerate Blocks on an undecoded message without a null
                // check.
                if((m_blocks == null))
                {
                    m_blocks = new global::System.Collections.ObjectModel.ReadOnlyCollection<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement>(new global::System.Collections.Generic.List<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement>());
                }
                return m_blocks;
            }

            internal set
            {
                m_blocks = value;
            }
            
        }

        private IeStopSyncPattern m_stopSyncPattern;

        /// <summary>
        /// Element stopSyncPattern
        /// </summary>
        public NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern
        { 
            get
            {
                return m_stopSyncPattern;
            }

            internal set
            {
                m_stopSyncPattern = value;
            }
            
        }

        /// <summary>
        /// Decode the message payload.
        /// </summary>
        /// <param name="frame">The data frame containing the payload to decode</param>
        /// <param name="cursor">The cursor in the data frame</param>
        /// <param name="context">The decoding context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs the general-format decoding first, so the reads below continue from wherever
            // the base left the shared cursor; reordering this call would shift every field that
            // follows.
            base.DecodeMessage(frame, cursor, context);
            // Decode element AFN
            AFN = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            // Any value above 2715647 only produces a range warning; decoding continues and the
            // out-of-range value is still stored in AFN.
            if((AFN > 2715647))
            {
                // The cursor has already moved past the 32 bits just read, so the reported span
                // runs from BitPosition - 32 to BitPosition - 1. For example, a cursor at bit 96
                // after the read reports bits 64 to 95.
                context.AddRangeFaultWarning("AFN", AFN, "3..4294967295", cursor.BitPosition - 32, (cursor.BitPosition - 1));
            }

            // Decode element RxLev
            RxLev = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            // Decode element BlocksNr
            BlocksNr = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // A count above 8 adds a range warning over the 8 bits just read, using the same
            // back-from-cursor span as the AFN check, but does not stop decoding.
            if((BlocksNr > 8))
            {
                context.AddRangeFaultWarning("BlocksNr", BlocksNr, "0..8", cursor.BitPosition - 8, (cursor.BitPosition - 1));
            }
            // Caps the loop count at 8 regardless of the warning, so a count of 12 gives one
            // warning and exactly 8 decoded blocks while BlocksNr still reads 12. A count of 0
            // gives an empty list, and decoding moves straight on to the stop sync pattern.
            System.Int32 totalOccurences = BlocksNr;
            if((totalOccurences > 8))
            {
                totalOccurences = 8;
            }
            // Pre-sizes the list to the capped count, which is at most 8, so an oversized count
            // never drives a large allocation.
            System.Collections.Generic.List<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement> il = new System.Collections.Generic.List<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement>(totalOccurences);
            // Repeated element Blocks
            // Loop will break in the for-statement.
            for (System.Int32 i = 0; i < totalOccurences; ++i)
            {            
                // New substrucutre
                PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement OBlocksElement = new PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement(); 
                // Every block reads from the same cursor in sequence, so each block starts exactly
                // where the previous one stopped; a block that reads fewer or more bits shifts all
                // later blocks.
                OBlocksElement.Decode(frame, cursor, context);
                il.Add(OBlocksElement);
            }
            // Replaces any list already cached by the Blocks getter, so after decoding Blocks
            // reflects the decoded entries.
            Blocks = new System.Collections.ObjectModel.ReadOnlyCollection<PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement>(il);

            // Decode element stopSyncPattern
            IeStopSyncPattern lstopSyncPattern = new IeStopSyncPattern();
            // Read only after the last block, so its position depends on the combined length of
            // all decoded blocks.
            lstopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = lstopSyncPattern;
        }

        /// <summary>
        /// List of Blocks type BlocksElement.
        /// Substructure type BlocksElement
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class BlocksElement
        {
            /// <summary>
            /// Filled from a 3-bit field, so it ranges 0 to 7. Its value both steers how
            /// CodingScheme is decoded and decides whether OptionalDATA is present.
            /// </summary>
            private byte m_blockType;

            /// <summary>
            /// Element BlockType
            /// </summary>
            public global::System.Byte BlockType
            { 
                get
                {
                    return m_blockType;
                }

                internal set
                {
                    m_blockType = value;
                }
                
            }

            /// <summary>
            /// Also filled from a 3-bit field, giving 0 to 7.
            /// </summary>
            private byte m_timeslotNr;

            /// <summary>
            /// Element TimeslotNr
            /// </summary>
            public global::System.Byte TimeslotNr
            { 
                get
                {
                    return m_timeslotNr;
                }

                internal set
                {
                    m_timeslotNr = value;
                }
                
            }

            /// <summary>
            /// Decoded with BlockType passed in, so the same bits can be read differently depending
            /// on the block type read just before.
            /// </summary>
            private IePritatroGprs_MCS_CS m_codingScheme;

            /// <summary>
            /// Element CodingScheme
            /// </summary>
            public NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS CodingScheme
            { 
                get
                {
                    return m_codingScheme;
                }

                internal set
                {
                    m_codingScheme = value;
                }
                
            }

            /// <summary>
            /// Left null when BlockType is anything other than 0 or 1, so callers must check for
            /// null before reading its fields.
            /// </summary>
            private BlocksElement.TagDATA m_optionalDATA;

            /// <summary>
            /// Element OptionalDATA
            /// </summary>
            public NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement.TagDATA OptionalDATA
            { 
                get
                {
                    return m_optionalDATA;
                }

                internal set
                {
                    m_optionalDATA = value;
                }
                
            }

            /// <summary>
            /// Decode the substructure.
            /// </summary>
            /// <param name="frame">The data frame containing the payload to decode</param>
            /// <param name="cursor">The cursor in the data frame</param>
            /// <param name="context">The decoding context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Pushes a 64-bit limit on the cursor for the duration of this block. The matching
                // pop is in the finally, so the limit is removed even if a read throws, and it
                // never carries over to the next block or the stop sync pattern.
                cursor.PushBitLimit(64);
                try
                {
                    // Decode element BlockType
                    BlockType = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                    // Decode element TimeslotNr
                    TimeslotNr = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                    // Decode element CodingScheme
                    IePritatroGprs_MCS_CS lCodingScheme = new IePritatroGprs_MCS_CS();
                    // BlockType must be decoded before this call because it is passed in as an
                    // argument.
                    lCodingScheme.Decode(frame, cursor, context, BlockType);
                    CodingScheme = lCodingScheme;

                    // Decode element OptionalDATA
                    if(((BlockType == 0) 
                                || (BlockType == 1)))
                    {
                        // Created only for block types 0 and 1. For the other block types no
                        // further bits are read after CodingScheme, and the field stays null.
                        BlocksElement.TagDATA lOptionalDATA = new BlocksElement.TagDATA();
                        lOptionalDATA.Decode(frame, cursor, context);
                        OptionalDATA = lOptionalDATA;
                    }
                }
                finally
                {
                    // Pops the limit pushed on entry; the push and pop must stay paired so cursor
                    // limits stay balanced across repeated blocks.
                    cursor.PopBitLimit();
                }
            }

            /// <summary>
            /// Create a new instance of BlocksElement
            /// </summary>
            public BlocksElement()
            {
            }

            /// <summary>
            /// Inoptional substructure of type TagDATA
            /// </summary>
            [global::System.Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagDATA
            {
                /// <summary>
                /// Filled from a 2-bit field (0 to 3). The two puncturing fields that follow are
                /// also 2 bits wide, read in the order split indicator, block 1, block 2.
                /// </summary>
                private byte m_splitBlockIndicator;

                /// <summary>
                /// Element SplitBlockIndicator
                /// </summary>
                public global::System.Byte SplitBlockIndicator
                { 
                    get
                    {
                        return m_splitBlockIndicator;
                    }

                    internal set
                    {
                        m_splitBlockIndicator = value;
                    }
                    
                }

                private byte m_block1Puncturing;

                /// <summary>
                /// Element Block1Puncturing
                /// </summary>
                public global::System.Byte Block1Puncturing
                { 
                    get
                    {
                        return m_block1Puncturing;
                    }

                    internal set
                    {
                        m_block1Puncturing = value;
                    }
                    
                }

                private byte m_block2Puncturing;

                /// <summary>
                /// Element Block2Puncturing
                /// </summary>
                public global::System.Byte Block2Puncturing
                { 
                    get
                    {
                        return m_block2Puncturing;
                    }

                    internal set
                    {
                        m_block2Puncturing = value;
                    }
                    
                }

                /// <summary>
                /// Filled from a single bit, so the value is only 0 or 1.
                /// </summary>
                private byte m_modulation;

                /// <summary>
                /// Element Modulation
                /// </summary>
                public global::System.Byte Modulation
                { 
                    get
                    {
                        return m_modulation;
                    }

                    internal set
                    {
                        m_modulation = value;
                    }
                    
                }

                /// <summary>
                /// Filled from a 6-bit field (0 to 63), read directly after the 1-bit Modulation
                /// value.
                /// </summary>
                private byte m_meanBep;

                /// <summary>
                /// Element MeanBep
                /// </summary>
                public global::System.Byte MeanBep
                { 
                    get
                    {
                        return m_meanBep;
                    }

                    internal set
                    {
                        m_meanBep = value;
                    }
                    
                }

                /// <summary>
                /// Filled from a 4-bit field (0 to 15). Together with the fields before it, TagDATA
                /// has consumed 2+2+2+1+6+4 = 17 bits at this point.
                /// </summary>
                private byte m_cvBep;

                /// <summary>
                /// Element CvBep
                /// </summary>
                public global::System.Byte CvBep
                { 
                    get
                    {
                        return m_cvBep;
                    }

                    internal set
                    {
                        m_cvBep = value;
                    }
                    
                }

                private IePritatroGprsBSN m_block1Bsn;

                /// <summary>
                /// Element Block1Bsn
                /// </summary>
                public NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN Block1Bsn
                { 
                    get
                    {
                        return m_block1Bsn;
                    }

                    internal set
                    {
                        m_block1Bsn = value;
                    }
                    
                }

                private IePritatroGprsBSN m_block2Bsn;

                /// <summary>
                /// Element Block2Bsn
                /// </summary>
                public NORRIRA.Decoder.Messages.Pritatro.IePritatroGprsBSN Block2Bsn
                { 
                    get
                    {
                        return m_block2Bsn;
                    }

                    internal set
                    {
                        m_block2Bsn = value;
                    }
                    
                }

                /// <summary>
                /// Decode the substructure.
                /// </summary>
                /// <param name="frame">The data frame containing the payload to decode</param>
                /// <param name="cursor">The cursor in the data frame</param>
                /// <param name="context">The decoding context</param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Decode element SplitBlockIndicator
                    SplitBlockIndicator = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

                    // Decode element Block1Puncturing
                    Block1Puncturing = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

                    // Decode element Block2Puncturing
                    Block2Puncturing = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

                    // Decode element Modulation
                    Modulation = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

                    // Decode element MeanBep
                    MeanBep = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));

                    // Decode element CvBep
                    CvBep = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));

                    // Skips the gap after CvBep without storing it, so Block1Bsn is read from the
                    // correct position; removing this step would misalign both BSN values.
                    cursor.Move(5);
                    // Decode element Block1Bsn
                    IePritatroGprsBSN lBlock1Bsn = new IePritatroGprsBSN();
                    // The two BSN values are decoded back to back from the shared cursor, block 1
                    // first and block 2 right after it.
                    lBlock1Bsn.Decode(frame, cursor, context);
                    Block1Bsn = lBlock1Bsn;

                    // Decode element Block2Bsn
                    IePritatroGprsBSN lBlock2Bsn = new IePritatroGprsBSN();
                    lBlock2Bsn.Decode(frame, cursor, context);
                    Block2Bsn = lBlock2Bsn;
                }

                /// <summary>
                /// Create a new instance of TagDATA
                /// </summary>
                public TagDATA()
                {
                }
            }
        }
    }

    #endregion

    #region PritatroErrorCommandTypeFormat

    /// <summary>
    /// This message contains information about the Command.
    /// Unknown MessageId
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MOTO_DECODING_RESULT_COMMAND_ERROR)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] {6,0}, typeof(PritatroGeneralFormatMessage))]
    [global::System.ComponentModel.DisplayNameAttribute("Command Error Message")]
    public class PritatroErrorCommandTypeFormat : PritatroGeneralFormatMessage
    {
        /// <summary>Identifies Message</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Same factory pattern as the block report: the framework is given this type, so
            // identification under the parent creates a PritatroErrorCommandTypeFormat.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroErrorCommandTypeFormat));
        }

        /// <summary>Creates a message</summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Constructs directly through the protected constructor; this factory and
            // IdentifyMessage are the only creation paths shown.
            return new PritatroErrorCommandTypeFormat(identity, data);
        }

        /// <summary>Create a new instance of PritatroErrorCommandTypeFormat</summary>
        protected PritatroErrorCommandTypeFormat(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        // Set only when ProtocolVersionNrMajor is below 6; otherwise it stays null and
        // OptionalVER_06_PLUS_ERROR holds the error instead.
        private TagVER_06_MINUS_ERROR m_optionalVER_06_MINUS_ERROR;

        /// <summary>
        /// Element OptionalVER_06_MINUS_ERROR
        /// </summary>
        public NORRIRA.Decoder.Messages.Pritatro.PritatroErrorCommandTypeFormat.TagVER_06_MINUS_ERROR OptionalVER_06_MINUS_ERROR
        { 
            get
            {
                return m_optionalVER_06_MINUS_ERROR;
            }

            internal set
            {
                m_optionalVER_06_MINUS_ERROR = value;
            }
            
        }

        // Set only when ProtocolVersionNrMajor is 6 or higher. The two version tests in
        // DecodeMessage are exact complements, so exactly one of the two optional fields is
        // non-null after decoding.
        private TagVER_06_PLUS_ERROR m_optionalVER_06_PLUS_ERROR;

        /// <summary>
        /// Element OptionalVER_06_PLUS_ERROR
        /// </summary>
        public NORRIRA.Decoder.Messages.Pritatro.PritatroErrorCommandTypeFormat.TagVER_06_PLUS_ERROR OptionalVER_06_PLUS_ERROR
        { 
            get
            {
                return m_optionalVER_06_PLUS_ERROR;
            }

            internal set
            {
                m_optionalVER_06_PLUS_ERROR = value;
            }
            
        }

        // Always decoded after the version-specific part, so its position depends on which error
        // layout was read.
        private NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern m_stopSyncPattern;

        /// <summary>
        /// Element stopSyncPattern
        /// </summary>
        public NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern
        { 
            get
            {
                return m_stopSyncPattern;
            }

            internal set
            {
                m_stopSyncPattern = value;
            }
            
        }

        /// <summary>
        /// Decode the message payload.
        /// </summary>
        /// <param name="frame">The data frame containing the payload to decode</param>
        /// <param name="cursor">The cursor in the data frame</param>
        /// <param name="context">The decoding context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs the base decoding before the version tests below, which read
            // ProtocolVersionNrMajor, and leaves the cursor where the error payload starts.
            base.DecodeMessage(frame, cursor, context);
            // Decode element OptionalVER_06_MINUS_ERROR
            if((ProtocolVersionNrMajor < 6))
            {
                // Versions below 6 use the short layout: a single 16-bit error code.
                TagVER_06_MINUS_ERROR lOptionalVER_06_MINUS_ERROR = new TagVER_06_MINUS_ERROR();
                lOptionalVER_06_MINUS_ERROR.Decode(frame, cursor, context);
                OptionalVER_06_MINUS_ERROR = lOptionalVER_06_MINUS_ERROR;
            }

            // Decode element OptionalVER_06_PLUS_ERROR
            if((ProtocolVersionNrMajor >= 6))
            {
                // Version 6 and above use the longer layout of four bytes: an action byte, an
                // operation byte and a 16-bit error code.
                TagVER_06_PLUS_ERROR lOptionalVER_06_PLUS_ERROR = new TagVER_06_PLUS_ERROR();
                lOptionalVER_06_PLUS_ERROR.Decode(frame, cursor, context);
                OptionalVER_06_PLUS_ERROR = lOptionalVER_06_PLUS_ERROR;
            }

            // Decode element stopSyncPattern
            IeStopSyncPattern lstopSyncPattern = new IeStopSyncPattern();
            // Read right after whichever error layout was chosen: 2 bytes later for the short
            // layout, 4 bytes later for the long one.
            lstopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = lstopSyncPattern;
        }
        /// <summary>
        /// Inoptional substructure of type TagVER_06_MINUS_ERROR
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVER_06_MINUS_ERROR
        {
            /// <summary>
            /// Read as a big-endian 16-bit value, so the bytes 0x01 then 0x02 give 258.
            /// </summary>
            private ushort m_errorCode;

            /// <summary>
            /// Element ErrorCode
            /// </summary>
            public global::System.UInt16 ErrorCode
            { 
                get
                {
                    return m_errorCode;
                }

                internal set
                {
                    m_errorCode = value;
                }
                
            }

            /// <summary>
            /// Decode the substructure.
            /// </summary>
            /// <param name="frame">The data frame containing the payload to decode</param>
            /// <param name="cursor">The cursor in the data frame</param>
            /// <param name="context">The decoding context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Decode element ErrorCode
                ErrorCode = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }

            /// <summary>
            /// Create a new instance of TagVER_06_MINUS_ERROR
            /// </summary>
            public TagVER_06_MINUS_ERROR()
            {
            }
        }

        /// <summary>
        /// Inoptional substructure of type TagVER_06_PLUS_ERROR
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVER_06_PLUS_ERROR
        {
            /// <summary>
            /// Read as one whole byte, so it ranges 0 to 255; it comes first on the wire, before
            /// Operation.
            /// </summary>
            private byte m_action;

            /// <summary>
            /// Element Action
            /// </summary>
            public global::System.Byte Action
            { 
                get
                {
                    return m_action;
                }

                internal set
                {
                    m_action = value;
                }
                
            }

            /// <summary>
            /// One whole byte, read directly after Action.
            /// </summary>
            private byte m_operation;

            /// <summary>
            /// Element Operation
            /// </summary>
            public global::System.Byte Operation
            { 
                get
                {
                    return m_operation;
                }

                internal set
                {
                    m_operation = value;
                }
                
            }

            /// <summary>
            /// A big-endian 16-bit value read after the two single bytes, making this layout 2
            /// bytes longer than the one used before version 6.
            /// </summary>
            private ushort m_errorCodePhase6;

            /// <summary>
            /// Element ErrorCodePhase6
            /// </summary>
            public global::System.UInt16 ErrorCodePhase6
            { 
                get
                {
                    return m_errorCodePhase6;
                }

                internal set
                {
                    m_errorCodePhase6 = value;
                }
                
            }

            /// <summary>
            /// Decode the substructure.
            /// </summary>
            /// <param name="frame">The data frame containing the payload to decode</param>
            /// <param name="cursor">The cursor in the data frame</param>
            /// <param name="context">The decoding context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Decode element Action
                Action = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Decode element Operation
                Operation = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Decode element ErrorCodePhase6
                ErrorCodePhase6 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }

            /// <summary>
            /// Create a new instance of TagVER_06_PLUS_ERROR
            /// </summary>
            public TagVER_06_PLUS_ERROR()
            {
            }
        }
    }

    #endregion
}
