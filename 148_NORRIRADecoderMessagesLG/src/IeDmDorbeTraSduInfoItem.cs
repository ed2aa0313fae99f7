using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// IeDmDorbeTraSduInfoItem IE.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDmDorbeTraSduInfoItem
    {
        /// <summary>
        /// Total SDUs from all data blocks for one UL PDU Block
        /// </summary>
        private uint m_totalSduCount;
        /// <summary>
        /// Total Length of MAC SDU from all data blocks for one UL PDU Block
        /// </summary>
        private uint m_totalSduSize;

        /// <summary>
        /// Gets/Sets TotalSduCount 
        /// </summary>
        /// <remarks>
        /// Total SDUs from all data blocks for one UL PDU Block
        /// </remarks>
        public uint TotalSduCount
        {
            get
            {
                return m_totalSduCount;
            }
            internal set
            {
                m_totalSduCount = value;
            }
        }

        /// <summary>
        /// Gets/Sets TotalSduSize 
        /// </summary>
        /// <remarks>
        /// Total Length of MAC SDU from all data blocks for one UL PDU Block
        /// </remarks>
        public uint TotalSduSize
        {
            get
            {
                return m_totalSduSize;
            }
            internal set
            {
                m_totalSduSize = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TotalSduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalSduSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
