/*
 * Decodes one uplink channel-mapping entry: four header bytes (transport channel id, transport
 * type, physical type, logical-channel count), followed by up to that many logical-channel
 * records. It uses the count from the header to size and bound the loop that decodes the records.
 * Each record is read from the same cursor by IeUlChannelMapping_LogicalChannel, and the results
 * are exposed as a read-only collection. Range problems add warnings but never stop decoding.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlChannelMapping_TransportChannel
    {
        private ReadOnlyCollection<IeUlChannelMapping_LogicalChannel> m_logicalChannel_Array;
        private byte m_trUlChanId;
        private byte m_trUlChanType;
        private byte m_phyUlChanType;
        private byte m_numLogChan;
        public byte TrUlChanId
        {
            get
            {
                return m_trUlChanId;
            }
            internal set
            {
                m_trUlChanId = value;
            }
        }
        public byte TrUlChanType
        {
            get
            {
                return m_trUlChanType;
            }
            internal set
            {
                m_trUlChanType = value;
            }
        }
        public byte PhyUlChanType
        {
            get
            {
                return m_phyUlChanType;
            }
            internal set
            {
                m_phyUlChanType = value;
            }
        }
        public byte NumLogChan
        {
            get
            {
                return m_numLogChan;
            }
            internal set
            {
                m_numLogChan = value;
            }
        }
        /// <summary>
        /// The getter lazily supplies an empty read-only collection, so readers never see null even
        /// before Decode runs.
        /// </summary>
        public ReadOnlyCollection<IeUlChannelMapping_LogicalChannel> LogicalChannel_Array
        {
            get
            {
                if (m_logicalChannel_Array == null)
                {
                    m_logicalChannel_Array = new ReadOnlyCollection<IeUlChannelMapping_LogicalChannel>(new List<IeUlChannelMapping_LogicalChannel>());
                }
                return m_logicalChannel_Array;
            }
            internal set
            {
                m_logicalChannel_Array = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int index = 0;
            TrUlChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The id must be 1 to 32, so a byte of 0 warns just like 33 does.
            if (TrUlChanId < 1 || TrUlChanId > 32)
            {
                context.AddRangeFaultWarning("UL Transport Channel ID", TrUlChanId, "1-32", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Neither type byte is range-checked.
            TrUlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PhyUlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumLogChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumLogChan > 32)
            {
                context.AddRangeFaultWarning("Number of Logical Channels", NumLogChan, "0-32", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Capacity is clamped to 32 so that an oversized count cannot over-allocate; for
            // example, NumLogChan 40 gives capacity 32.
            int capacity = ((NumLogChan <= 32) ? ((int)NumLogChan) : 32);
            List<IeUlChannelMapping_LogicalChannel> list = new List<IeUlChannelMapping_LogicalChannel>(capacity);
            // The loop stops at whichever comes first: 32 records, NumLogChan records, or fewer
            // than 40 bits left in the frame. So a truncated frame yields a shorter list, while
            // NumLogChan keeps the value read from the frame.
            while (index < 32 && index < NumLogChan && cursor.BitsLeft > 39)
            {
                IeUlChannelMapping_LogicalChannel ieUlChannelMapping_LogicalChannel = new IeUlChannelMapping_LogicalChannel();
                ieUlChannelMapping_LogicalChannel.Decode(frame, cursor, context);
                list.Add(ieUlChannelMapping_LogicalChannel);
                index++;
            }
            // Decode always replaces the collection, so any earlier contents or the lazily created
            // empty one are discarded.
            LogicalChannel_Array = new ReadOnlyCollection<IeUlChannelMapping_LogicalChannel>(list);
        }
        public IeUlChannelMapping_TransportChannel()
        {
        }
    }
}
