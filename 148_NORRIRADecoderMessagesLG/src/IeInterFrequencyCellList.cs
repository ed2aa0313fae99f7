using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// IeInterFrequencyCellList IE.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFrequencyCellList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeInterCellInfoItem> m_interCellInfo;
        /// <summary>
        /// Number of Neighbor Cells
        /// </summary>
        private byte m_numInterCells;

        /// <summary>
        /// Gets/Sets NumInterCells
        /// </summary>
        /// <remarks>
        /// Number of Neighbor Cells
        /// </remarks>
        public byte NumInterCells
        {
            get
            {
                return m_numInterCells;
            }
            internal set
            {
                m_numInterCells = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeInterCellInfoItem> InterCellInfo
        {
            get
            {
                if (m_interCellInfo == null)
                {
                    m_interCellInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterCellInfoItem>(new List<IeInterCellInfoItem>());
                }
                return m_interCellInfo;
            }
            internal set
            {
                m_interCellInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumInterCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(24);

            int capacity = NumInterCells;
            if (NumInterCells > 256)
            {
                capacity = 256;
            }
            List<IeInterCellInfoItem> interCellInfoList = new List<IeInterCellInfoItem>(capacity);
            for (int n = 0; n < NumInterCells && n < 256; n++) 
            {
                IeInterCellInfoItem interCellInfo = new IeInterCellInfoItem();
                interCellInfo.Decode(frame, cursor, context);
                interCellInfoList.Add(interCellInfo);
            }
            InterCellInfo = new ReadOnlyCollection<IeInterCellInfoItem>(interCellInfoList);
        }
    }
}
