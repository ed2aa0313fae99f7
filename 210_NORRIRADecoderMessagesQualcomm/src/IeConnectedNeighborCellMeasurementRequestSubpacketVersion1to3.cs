#region Auto-generated classes for msg====================

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3
    {
        #region Class Members
        private ReadOnlyCollection<NeighborCellsElement> m_neighborCells;

        #endregion


        #region Class Properties
        public ReadOnlyCollection<NeighborCellsElement> NeighborCells
        {
            get
            {
                if (m_neighborCells == null)
                {
                    m_neighborCells = new ReadOnlyCollection<NeighborCellsElement>(new List<NeighborCellsElement>());
                }

                return m_neighborCells;
            }
            internal set
            {
                m_neighborCells = value;
            }
        }
        #endregion


        #region Data Decoding
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte numCells)
        {
            List<NeighborCellsElement> neighborCells = new List<NeighborCellsElement>(numCells > 256 ? 256 : (int)numCells);

            for (int i = 0; (i < 256) && (i < numCells); i++)
            {
                NeighborCellsElement tempNeighborCells = new NeighborCellsElement();
                tempNeighborCells.Decode(frame, cursor, context);
                neighborCells.Add(tempNeighborCells);
            }

            NeighborCells = new ReadOnlyCollection<NeighborCellsElement>(neighborCells);
        }
        #endregion





        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NeighborCellsElement
        {
            #region Class Members
            private UInt16 m_cellId;
            private CellCyclicPrefixType m_cpType;
            private byte m_eNbTxAnt;
            private byte m_caldarioEnable;
            private byte m_ftlEnable;
            private TagCaldarioEnabled m_optionalCaldarioEnabled;

            #endregion


            #region Class Properties
            public UInt16 CellId
            {
                get
                {
                    return m_cellId;
                }
                internal set
                {
                    m_cellId = value;
                }
            }

            public CellCyclicPrefixType CpType
            {
                get
                {
                    return m_cpType;
                }
                internal set
                {
                    m_cpType = value;
                }
            }

            public byte eNbTxAnt
            {
                get
                {
                    return m_eNbTxAnt;
                }
                internal set
                {
                    m_eNbTxAnt = value;
                }
            }

            public byte CaldarioEnable
            {
                get
                {
                    return m_caldarioEnable;
                }
                internal set
                {
                    m_caldarioEnable = value;
                }
            }

            public byte FtlEnable
            {
                get
                {
                    return m_ftlEnable;
                }
                internal set
                {
                    m_ftlEnable = value;
                }
            }

            public TagCaldarioEnabled OptionalCaldarioEnabled
            {
                get
                {
                    return m_optionalCaldarioEnabled;
                }
                internal set
                {
                    m_optionalCaldarioEnabled = value;
                }
            }
            #endregion


            #region Data Decoding
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Length = 16 bits

                UInt32 cell_id_and_cp_type_and_caldario_enable_and_ftl_enable_and_e_nb_tx_ant = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] currCell_id = new byte[2];

                currCell_id[0] = (byte)((cell_id_and_cp_type_and_caldario_enable_and_ftl_enable_and_e_nb_tx_ant >> 8) & 0xFF);
                currCell_id[1] = (byte)((cell_id_and_cp_type_and_caldario_enable_and_ftl_enable_and_e_nb_tx_ant >> 0) & 0xFF);

                Cursor s_cell_id = new ReverseCursor(16, true);

                CellId = (UInt16)DataBitConverter.ToUInt32BigEndian(currCell_id, s_cell_id, 9);

                if (CellId <= 503)
                { }
                else
                {
                context.AddRangeFaultWarning("Bitmask CellId has an unexpected value", CellId, "Valid values", cursor.BitPosition - 9, cursor.BitPosition - 1);
                }

                int currCpType = (int)DataBitConverter.ToUInt32BigEndian(currCell_id, s_cell_id, 2);
                CpType = (CellCyclicPrefixType)currCpType;

                eNbTxAnt = (byte)DataBitConverter.ToUInt32BigEndian(currCell_id, s_cell_id, 2);

                CaldarioEnable = (byte)DataBitConverter.ToUInt32BigEndian(currCell_id, s_cell_id, 1);
                FtlEnable = (byte)DataBitConverter.ToUInt32BigEndian(currCell_id, s_cell_id, 1);

                s_cell_id.Move(1);

                if (this.CaldarioEnable != 0)
                {
                    TagCaldarioEnabled tempTEMP_CONDITIONALFTL_CUMU_FREQ_OFFSET = new TagCaldarioEnabled();
                    tempTEMP_CONDITIONALFTL_CUMU_FREQ_OFFSET.Decode(frame, cursor, context);
                    OptionalCaldarioEnabled = tempTEMP_CONDITIONALFTL_CUMU_FREQ_OFFSET;
                }
                else
                {
                    cursor.Move(112);
                }
            }
            #endregion


            #region Internal Classes


            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagCaldarioEnabled
            {
                #region Class Members
                private UInt16 m_ftlCumuFreqOffset;
                private UInt32 m_frameBoundaryReferenceTime0;
                private UInt32 m_frameBoundaryReferenceTime1;
                private UInt16 m_totalTimeAdjustToCir0;
                private UInt16 m_totalTimeAdjustToCir1;

                #endregion


                #region Class Properties
                public UInt16 FtlCumuFreqOffset
                {
                    get
                    {
                        return m_ftlCumuFreqOffset;
                    }
                    internal set
                    {
                        m_ftlCumuFreqOffset = value;
                    }
                }

                public UInt32 FrameBoundaryReferenceTime0
                {
                    get
                    {
                        return m_frameBoundaryReferenceTime0;
                    }
                    internal set
                    {
                        m_frameBoundaryReferenceTime0 = value;
                    }
                }

                public UInt32 FrameBoundaryReferenceTime1
                {
                    get
                    {
                        return m_frameBoundaryReferenceTime1;
                    }
                    internal set
                    {
                        m_frameBoundaryReferenceTime1 = value;
                    }
                }

                public UInt16 TotalTimeAdjustToCir0
                {
                    get
                    {
                        return m_totalTimeAdjustToCir0;
                    }
                    internal set
                    {
                        m_totalTimeAdjustToCir0 = value;
                    }
                }

                public UInt16 TotalTimeAdjustToCir1
                {
                    get
                    {
                        return m_totalTimeAdjustToCir1;
                    }
                    internal set
                    {
                        m_totalTimeAdjustToCir1 = value;
                    }
                }
                #endregion


                #region Data Decoding
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Length = 112 bits

                    FtlCumuFreqOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                    FrameBoundaryReferenceTime0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                    FrameBoundaryReferenceTime1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                    TotalTimeAdjustToCir0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    TotalTimeAdjustToCir1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
                #endregion

            }
            #endregion



        }
        #endregion
    }
}
