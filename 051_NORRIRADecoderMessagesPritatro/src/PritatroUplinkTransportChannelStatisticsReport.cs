/*
 * Decodes a general-format statistics report that lists transport block counts per transport
 * channel. After the base header, DecodeMessage reads an 8-bit channel count and an 8-bit channel
 * type and skips 16 bits. It then decodes up to eight nested TransportChannelsElement records
 * inside a bit limit sized from the count, and finally the stop synchronisation pattern. All reads
 * share one cursor, so the field order defines the wire layout. Out-of-range values only add
 * warnings to the decoder context.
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
    /// <summary>
    /// Message class for Pritatro message UplinkTransportChannelStatisticsReport
    /// </summary>
    [ParentMessage(new ushort[] { 0x3, 0x1b }, typeof(PritatroGeneralFormatMessage))]
    [Message(MessageIdentity.PRITATRO_UPLINK_TRANSPORT_CHANNEL_STATISTICS_REPORT)]
    [Serializable]
    [DisplayName("Uplink Transport Channel Statistics Report")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PritatroUplinkTransportChannelStatisticsReport : PritatroGeneralFormatMessage
    {
        // Backing fields set through the internal property setters during decoding.
        private byte m_trChNumbers;
        private byte m_trChType;
        // Null until decoded; the TransportChannels getter swaps null for an empty read-only list.
        private ReadOnlyCollection<TransportChannelsElement> m_transportChannels = null;

        #region Identification

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            Message msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroUplinkTransportChannelStatisticsReport));
            return msg;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroUplinkTransportChannelStatisticsReport(identity, data);
        }
        #endregion

        protected PritatroUplinkTransportChannelStatisticsReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// IE TrChNumbers (Number of transport channels.)
        /// </summary>
        public byte TrChNumbers
        {
            get
            {
                return m_trChNumbers;
            }
            internal set
            {
                m_trChNumbers = value;
            }
        }

        /// <summary>
        /// IE TrChType (Type of transport channel. 0 = meaningless, 1 = CS, 2 = PS.)
        /// </summary>
        public byte TrChType
        {
            get
            {
                return m_trChType;
            }
            internal set
            {
                m_trChType = value;
            }
        }

        /// <summary>
        /// IE TransportChannels (Information about each channel.)
        /// </summary>
        public ReadOnlyCollection<TransportChannelsElement> TransportChannels
        {
            get
            {
                if (m_transportChannels == null)
                    m_transportChannels = new ReadOnlyCollection<TransportChannelsElement>(new List<TransportChannelsElement>());

                return m_transportChannels;
            }
            internal set { m_transportChannels = value; }
        }

        /// <summary>
        /// IE StopSyncPattern (Stop Synchronisation Pattern.)
        /// </summary>
        private IeStopSyncPattern m_stopSyncPattern;

        public IeStopSyncPattern stopSyncPattern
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

        #region Decoding
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class must read its header fields before this message's body.
            base.DecodeMessage(frame, cursor, context);
            
            TrChNumbers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // A count outside 1 to 8 raises a warning spanning the 8 bits just read, but the value
            // is kept and drives the limit and loop below.
            if (TrChNumbers < 1 || TrChNumbers > 8)
            {
                context.AddRangeFaultWarning(Strings.PritatroMessageDecodeUplinkTransportChannelStatisticsReportTransportChannelsElementTrChIdOutOfRange,
                                       TrChNumbers, StringCache.GetString(51421),
                                       cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            TrChType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Values up to 2 pass silently; a value of 3 or more is kept and only warned about.
            if (TrChType > 2)
            {
                context.AddRangeFaultWarning(Strings.PritatroMessageDecodeUplinkTransportChannelStatisticsReportTransportChannelTypeOutOfRange,
                                       TrChType, StringCache.GetString(36554),
                                       cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Advances the cursor 16 bits past data this class does not store, so the channel list
            // starts at the right bit.
            cursor.Move(16);

            // Each element reads two 16-bit fields, 32 bits in total, so this limit covers exactly
            // the counted channels. For example, a count of 3 allows 96 bits.
            cursor.PushBitLimit(TrChNumbers * 32);
            try
            {
                // The loop decodes at most eight elements even when the count is larger. A count
                // of 10 sets a 320-bit limit, but only 256 bits are read, giving eight elements.
                List<TransportChannelsElement> transportChannels = new List<TransportChannelsElement>(TrChNumbers <= 8 ? TrChNumbers : 8);
                for (int i = 0; i < 8 && i < TrChNumbers; i++)
                {
                    TransportChannelsElement ie = new TransportChannelsElement();
                    ie.Decode(frame, cursor, context);
                    transportChannels.Add(ie);
                }
                TransportChannels = new ReadOnlyCollection<TransportChannelsElement>(transportChannels);
            }
            finally
            {
                // Runs even if an element decode throws, so the limit pushed above does not remain
                // on the cursor for the stop pattern or the caller.
                cursor.PopBitLimit();
            }
            // Decoded after the limit is removed, from the cursor position the channel loop left.
            IeStopSyncPattern stopSyncPattern = new IeStopSyncPattern();
            stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPattern;
        }
        #endregion

        /// <summary>
        /// TransportChannelsElement element container for the TransportChannelsElement IE in the UplinkTransportChannelStatisticsReport message
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TransportChannelsElement
        {
            /// <summary>
            /// Each element takes 32 bits on the wire: a 16-bit big-endian identity followed by a
            /// 16-bit block count.
            /// </summary>
            private ushort m_trChId;
            private ushort m_nrOfTrBlocks;

            /// <summary>
            /// IE TrChId (Transport channel identity.)
            /// </summary>
            public ushort TrChId 
            {
                get
                {
                    return m_trChId;
                }
                internal set
                {
                    m_trChId = value;
                }
            }

            /// <summary>
            /// IE NrOfTrBlocks (Number of transport blocks received correctly.)
            /// </summary>
            public ushort NrOfTrBlocks 
            {
                get
                {
                    return m_nrOfTrBlocks;
                }
                internal set
                {
                    m_nrOfTrBlocks = value;
                }
            }

            /// <summary>
            /// Reads the identity and then the block count from the shared cursor, so calls must
            /// follow the element order in the frame.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TrChId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // The warning spans the 16 identity bits just read, and the out-of-range value is
                // still stored.
                if (TrChId > 32)
                {
                    context.AddRangeFaultWarning(Strings.PritatroMessageDecodeUplinkTransportChannelStatisticsReportTransportChannelsElementTrChIdOutOfRange,
                                           TrChId, StringCache.GetString(59577),
                                           cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                // The block count has no range check, so any 16-bit value is accepted.
                NrOfTrBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
