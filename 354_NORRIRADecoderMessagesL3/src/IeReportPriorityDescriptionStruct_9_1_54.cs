using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReportPriorityDescriptionStruct_9_1_54
    {
        

        
        private ReadOnlyCollection<byte> m_cellList;
                      
        public byte NumberOfCells { get; internal set; }
                      
        public ReadOnlyCollection<byte> CellList
        {
            get
            {
                if (m_cellList == null)
                {
                    m_cellList = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_cellList;
            }
            internal set
            {
                m_cellList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfCells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            int listSize1 = 0;
            if (NumberOfCells > (long)128)
            {
                listSize1 = (int)128;
            }
            else
            {
                listSize1 = NumberOfCells;
            }
            List<byte> CellList = new List<byte>(listSize1);
            for (int i = 0; i < (128) && i < NumberOfCells; i++)
            {
                byte CellListItem = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                CellList.Add(CellListItem);
            }
            this.CellList = new ReadOnlyCollection<byte>(CellList);
           
        }
        
        
        
        
        
    }
    

}
