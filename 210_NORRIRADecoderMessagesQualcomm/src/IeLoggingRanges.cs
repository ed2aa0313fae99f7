using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggingRanges
    {
        private ReadOnlyCollection<uint> m_numItemsPerEquipmentId;
        
        public ReadOnlyCollection<uint> NumItemsPerEquipmentId
        {
            get
            {
                if ((this.m_numItemsPerEquipmentId == null))
                {
                    this.m_numItemsPerEquipmentId = new ReadOnlyCollection<uint>(new List<uint>());
                }
                return this.m_numItemsPerEquipmentId;
            }
            internal set
            {
                this.m_numItemsPerEquipmentId = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<uint> NumItemsPerEquipmentIdColl = new List<uint>(16);
            for (int NumItemsPerEquipmentIdIdx = 0; (NumItemsPerEquipmentIdIdx < 16); NumItemsPerEquipmentIdIdx = (NumItemsPerEquipmentIdIdx + 1))
            {
                NumItemsPerEquipmentIdColl.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.NumItemsPerEquipmentId = new ReadOnlyCollection<uint>(NumItemsPerEquipmentIdColl);
        }
    }
}
