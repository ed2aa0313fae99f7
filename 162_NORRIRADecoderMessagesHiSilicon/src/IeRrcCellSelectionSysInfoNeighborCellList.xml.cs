using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon 
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcCellSelectionSysInfoNeighborCellList 
    {
        #region Variables

        ReadOnlyCollection<ushort> m_cellIds;

        ReadOnlyCollection<short> m_qoffsetPerCell;

        ReadOnlyCollection<ushort> m_blackCells;

        ushort m_cellCount;
        
        #endregion
        #region Properties

        public ushort CellCount
        {
            get
            {
                return this.m_cellCount;
            }

            internal set
            {
                this.m_cellCount = value;
            }
        }

        public ReadOnlyCollection<ushort> CellIds
        {
            get
            {
                if (m_cellIds == null)
                {
                    m_cellIds = new List<ushort>().AsReadOnly();
                }
                return m_cellIds;
            }

            internal set
            {
                m_cellIds = value;
            }
        }
        
        public ReadOnlyCollection<short> QoffsetPerCell
        {
            get
            {
                if (m_qoffsetPerCell == null)
                {
                    m_qoffsetPerCell = new List<short>().AsReadOnly();
                }
                return m_qoffsetPerCell;
            }

            internal set
            {
                m_qoffsetPerCell = value;
            }
        }

        public ReadOnlyCollection<ushort> BlackCells
        {
            get
            {
                if (m_blackCells == null)
                {
                    m_blackCells = new List<ushort>().AsReadOnly();
                }
                return m_blackCells;
            }

            internal set
            {
                m_blackCells = value;
            }
        }
        
        #endregion
        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellCount = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (CellCount > 16)
            {
                context.AddRangeFaultWarning("Warning", CellCount, "Value Above Limit", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            cursor.Move(8);
            cursor.Move(8);
            cursor.PushBitLimit(16 * 16);

            try
            {
                List<ushort> cellIds = new List<ushort>((CellCount > 16 ? 16 : CellCount));
                for (int i = 0; i < 16 && i < CellCount; i++)
                {
                    ushort value = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    cellIds.Add(value);
                    if (value > 503)
                    {
                        context.AddRangeFaultWarning("Warning", value, "Value Above Limit", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                }
                CellIds = cellIds.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }

            cursor.PushBitLimit(16 * 16);

            try
            {
                List<short> qoffsetPerCell = new List<short>((CellCount > 16 ? 16 : CellCount));
                for (int i = 0; i < 16 && i < CellCount; i++)
                {
                    qoffsetPerCell.Add((short)(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor)));
                }
                QoffsetPerCell = qoffsetPerCell.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }

            cursor.PushBitLimit(16 * 16);

            try
            {
                List<ushort> blackCells = new List<ushort>(16);
                for (int i = 0; i < 16; i++)
                {
                    blackCells.Add((ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                BlackCells = blackCells.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
