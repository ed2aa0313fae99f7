/*
 * Decodes a downlink transport channel report that sits inside a general format message. After the
 * base decode, DecodeMessage reads fixed byte fields, a per-channel list, 32 one-bit block error
 * flags and a stop sync pattern, all from one shared cursor that each read moves forward. The
 * major protocol version decides where the channel list sits. Below 5 it comes before the flags
 * and fills the Minus list; from 5 on it follows the flags and fills the Plus list. The two
 * version checks are complementary, so exactly one list is set per decode. Out-of-range values
 * only add warnings to the context, and decoding carries on.
 */
namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Registers the type with the message identification framework under a fixed identity and
    /// names the general format message type as its parent, with two ushort values. It also gives
    /// the display name and the path under which the message is listed.
    /// </summary>
    [global::System.Serializable,
     global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)20493)
    ,global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] {( ushort)3, ( ushort)13, }, typeof(global::NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage))
    ,global::System.ComponentModel.DisplayName(@"Downlink Transport Channel Report")
    ,global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute(@"Layer 2 Messages;WCDMA")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroDownlinkTransportChannelReport : global::NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralFormatMessage
    {
        private byte m_cfn;
        private byte m_tfci;
        private byte m_transportChannelType;
        private byte m_nofTransportChannels;
        // Stays null unless the major protocol version was below 5 when the message was decoded.
        private ReadOnlyCollection<DlTransportChannelsMinusElement> m_dlTransportChannelsMinus;
        // Stays null unless the major protocol version was 5 or higher when the message was
        // decoded.
        private ReadOnlyCollection<DlTransportChannelsPlusElement> m_dlTransportChannelsPlus;
        // Null until decoded or set; the getter below replaces null with an empty list.
        private ReadOnlyCollection<byte> m_blockErrorFlags;
        private IeStopSyncPattern m_stopSyncPattern;

        // Identification hook given the hierarchy manager, cursor, frame and context. It makes no
        // checks on the cursor or context and passes the frame to InternalCreateMessage with this
        // type.
        protected new static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            global::NORRIRA.DataModel.Cursor cursor, 
            global::NORRIRA.DataModel.Frame data, 
            global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelReport));
        }

        // Builds an instance whose fields keep their default values until DecodeMessage runs.
        protected new static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, 
            global::NORRIRA.DataModel.Frame data)
        {
            return new PritatroDownlinkTransportChannelReport(identity, data);
        }

        protected PritatroDownlinkTransportChannelReport(global::NORRIRA.IdentityRepository.MessageIdentity identity, 
            global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte Cfn
        {
            get
            {
                return this.m_cfn;
            }
            internal set
            {
                this.m_cfn = value;
            }
        }

        public byte TFCI
        {
            get
            {
                return this.m_tfci;
            }
            internal set
            {
                this.m_tfci = value;
            }
        }

        public byte TransportChannelType
        {
            get
            {
                return this.m_transportChannelType;
            }
            internal set
            {
                this.m_transportChannelType = value;
            }
        }

        public byte NofTransportChannels
        {
            get
            {
                return this.m_nofTransportChannels;
            }
            internal set
            {
                this.m_nofTransportChannels = value;
            }
        }

        // Check for null before enumerating, because frames with major version 5 or higher leave
        // this unset.
        public ReadOnlyCollection<DlTransportChannelsMinusElement> OptionalDlTransportChannelsMinus
        {
            get
            {
                return this.m_dlTransportChannelsMinus;
            }
            internal set
            {
                this.m_dlTransportChannelsMinus = value;
            }
        }

        // Never returns null. Before decoding it yields an empty collection; after decoding it
        // holds 32 entries, each 0 or 1.
        public ReadOnlyCollection<byte> BlockErrorFlags
        {
            get
            {
                if (m_blockErrorFlags == null)
                {
                    m_blockErrorFlags = new
                        ReadOnlyCollection<byte>(new List<byte>());
                }

                return m_blockErrorFlags;
            }
            internal set
            {
                m_blockErrorFlags = value;
            }
        }

        // Check for null before enumerating, because frames with major version below 5 leave this
        // unset.
        public ReadOnlyCollection<DlTransportChannelsPlusElement> OptionalDlTransportChannelsPlus
        {
            get
            {
                return this.m_dlTransportChannelsPlus;
            }
            internal set
            {
                this.m_dlTransportChannelsPlus = value;
            }
        }

        // Null until DecodeMessage has run. The public name is lower-case as it stands.
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
            // Runs first, so the reads below start where the base decode left the shared cursor.
            base.DecodeMessage(frame, cursor, context);
            
            // Each byte read moves the cursor on by one field, so these reads must follow the
            // field order in the frame.
            Cfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        	TFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TransportChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            // Only a warning: the value read is kept, and the span passed covers the eight bits
            // ending just before the cursor.
            if (TransportChannelType > 3)
            {
                context.AddRangeFaultWarning("TransportChannelType", TransportChannelType, 
                    "Valid Range(0-3)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NofTransportChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The count is stored as read even when out of range; the loops below clamp it
            // instead.
            if (NofTransportChannels > 33)
            {
                context.AddRangeFaultWarning("NofTransportChannels", NofTransportChannels,
                    "Valid Range (0-33)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Below major version 5 the channel entries come before the error flags.
            if (ProtocolVersionNrMajor < 5)
            {
                // Caps the entries read at 33. For example, a count of 40 gives the warning above
                // and then decodes 33 elements; a count of 0 decodes none and leaves an empty,
                // non-null list.
                int count = NofTransportChannels > 33 ? 33 : NofTransportChannels;
                List<DlTransportChannelsMinusElement> dlTransportChannelsMinusList =
                    new List<DlTransportChannelsMinusElement>(count);
                for (int i = 0; i < count; ++i)
                {                   
                    DlTransportChannelsMinusElement element = new DlTransportChannelsMinusElement();
                    element.Decode(frame, cursor, context);
                    dlTransportChannelsMinusList.Add(element);
                }
                OptionalDlTransportChannelsMinus = new ReadOnlyCollection<DlTransportChannelsMinusElement>(dlTransportChannelsMinusList);
            }
            // Exactly 32 flags are read whatever the channel count, so this block always takes 32
            // bits of the frame.
            List<byte> errorItemList = new List<byte>(32);
            for (int j = 0; j < 32; ++j)
            {
                // Each read takes a single bit, so the value fits in a byte as 0 or 1.
                errorItemList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            BlockErrorFlags = new
                ReadOnlyCollection<byte>(errorItemList);
            // From major version 5 the same per-channel layout follows the flags instead. Reading
            // it in the other place would shift every later field.
            if (ProtocolVersionNrMajor >= 5)
            {
                // Same clamp as the earlier list: at most 33 entries are read.
                int plusListCount = NofTransportChannels > 33 ? 33 : NofTransportChannels;
                List<DlTransportChannelsPlusElement> dlTransportChannelsPlusList =
                    new List<DlTransportChannelsPlusElement>(plusListCount);
                for (int k = 0; k < plusListCount; ++k)
                {
                    DlTransportChannelsPlusElement element = new DlTransportChannelsPlusElement();
                    element.Decode(frame, cursor, context);
                    dlTransportChannelsPlusList.Add(element);
                }
                OptionalDlTransportChannelsPlus = new ReadOnlyCollection<DlTransportChannelsPlusElement>(dlTransportChannelsPlusList);
            }
            // The stop sync pattern is the last element decoded in both version layouts.
            IeStopSyncPattern spattern = new IeStopSyncPattern();
            spattern.Decode(frame, cursor, context);
            this.stopSyncPattern = spattern;
        }

        // One channel entry: an 8-bit id, an 8-bit block count and a 16-bit block size, read in
        // that order from the caller's cursor.
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DlTransportChannelsMinusElement
        {
            private byte m_transportChannelId;
            private byte m_numberOfTransportBlocksInThisReport;
            private ushort m_transportBlockSize;

            public byte TransportChannelId
            {
                get
                {
                    return this.m_transportChannelId;
                }
                internal set
                {
                    this.m_transportChannelId = value;
                }
            }
                
            public byte NumberOfTransportBlocksInThisReport
            {
                get
                {
                    return this.m_numberOfTransportBlocksInThisReport;
                }
                internal set
                {
                    this.m_numberOfTransportBlocksInThisReport = value;
                }
            }

            public ushort TransportBlockSize
            {
                get
                {
                    return this.m_transportBlockSize;
                }
                internal set
                {
                    this.m_transportBlockSize = value;
                }
            }

            /// <summary>
            /// Moves the caller's cursor past this entry. Out-of-range id or count values raise
            /// warnings but are still stored.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {        	
        		TransportChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        		// Warns for ids above 32, even though the message allows up to 33 entries.
        		if (TransportChannelId > 32)
                {
                    context.AddRangeFaultWarning("TransportChannelId", TransportChannelId,
                        "Valid Range (0-32)", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                NumberOfTransportBlocksInThisReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumberOfTransportBlocksInThisReport > 32)
                {
                    context.AddRangeFaultWarning("NumberOfTransportBlocksInThisReport", NumberOfTransportBlocksInThisReport,
                        "Valid Range (0-32)", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                // The block size is a 16-bit big-endian value with no range check.
                TransportBlockSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }

        // Has the same fields, read order and range checks as the Minus element; only the protocol
        // version decides which list type is filled.
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DlTransportChannelsPlusElement
        {
            private byte m_transportChannelId;
            private byte m_numberOfTransportBlocksInThisReport;
            private ushort m_transportBlockSize;

            public byte TransportChannelId
            {
                get
                {
                    return this.m_transportChannelId;
                }
                internal set
                {
                    this.m_transportChannelId = value;
                }
            }

            public byte NumberOfTransportBlocksInThisReport
            {
                get
                {
                    return this.m_numberOfTransportBlocksInThisReport;
                }
                internal set
                {
                    this.m_numberOfTransportBlocksInThisReport = value;
                }
            }

            public ushort TransportBlockSize
            {
                get
                {
                    return this.m_transportBlockSize;
                }
                internal set
                {
                    this.m_transportBlockSize = value;
                }
            }

            /// <summary>
            /// Moves the shared cursor past this entry, so the next entry or the stop sync pattern
            /// starts right after its block size.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {         
                TransportChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Same warning rule as the Minus entry: ids above 32 are flagged but kept.
                if (TransportChannelId > 32)
                {
                    context.AddRangeFaultWarning("TransportChannelId", TransportChannelId,
                        "Valid Range (0-32)", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                NumberOfTransportBlocksInThisReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumberOfTransportBlocksInThisReport > 32)
                {
                    context.AddRangeFaultWarning("NumberOfTransportBlocksInThisReport", NumberOfTransportBlocksInThisReport,
                        "Valid Range (0-32)", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // Read last with no range check, ending this entry's part of the frame.
                TransportBlockSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
