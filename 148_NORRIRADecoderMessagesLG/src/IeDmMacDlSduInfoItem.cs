using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// IeDmMacDlSduInfoItem IE.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDmMacDlSduInfoItem
    {
        /// <summary>
        /// Total DL SDU count 
        /// </summary>
        private uint m_totalSduCount;
        /// <summary>
        /// Total Length of DL SDUs 
        /// </summary>
        private uint m_totalSduSize;
        /// <summary>
        /// Gets/Sets TotalSduCount 
        /// </summary>
        /// <remarks>
        /// Total DL SDU count 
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
        /// Total Length of DL SDUs 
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
