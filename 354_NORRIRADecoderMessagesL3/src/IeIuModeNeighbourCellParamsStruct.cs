using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The IuMode Neighbour Cell Params
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeIuModeNeighbourCellParamsStruct
    {
        
        /// <summary>
        /// Gets the NR_OF_REMAINING_CELLS
        /// </summary>
        public byte NR_OF_REMAINING_CELLS
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeIuModeCellSelectionStruct> m_iuModeCellSelectionStructArray;
		
        /// <summary>
        /// Gets the IuMode_Cell_Selection_Array
        /// </summary>
        public ReadOnlyCollection<IeIuModeCellSelectionStruct> IuModeCellSelectionStructArray
        {
            get
            {
                if (m_iuModeCellSelectionStructArray == null)
                {
                    m_iuModeCellSelectionStructArray = new ReadOnlyCollection<IeIuModeCellSelectionStruct>(new List<IeIuModeCellSelectionStruct>());
                }

                return m_iuModeCellSelectionStructArray;
            }
            internal set { m_iuModeCellSelectionStructArray = value; }
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NR_OF_REMAINING_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            int iuModeCellSelectionStructArraySize;
			if (NR_OF_REMAINING_CELLS > 16) 
            {
                iuModeCellSelectionStructArraySize = 16;
            } 
            else 
            {
                iuModeCellSelectionStructArraySize = NR_OF_REMAINING_CELLS;
            }
            List<IeIuModeCellSelectionStruct> iuModeCellSelectionStructArray = new List<IeIuModeCellSelectionStruct>(iuModeCellSelectionStructArraySize);
            for (int i = 0; i < 16 && i < NR_OF_REMAINING_CELLS && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
            {
                IeIuModeCellSelectionStruct iuModeCellSelectionStruct = new IeIuModeCellSelectionStruct();
                iuModeCellSelectionStruct.Decode(frame, cursor, context);
                iuModeCellSelectionStructArray.Add(iuModeCellSelectionStruct);
            }
            IuModeCellSelectionStructArray = new ReadOnlyCollection<IeIuModeCellSelectionStruct>(iuModeCellSelectionStructArray);
        }
    }
}
