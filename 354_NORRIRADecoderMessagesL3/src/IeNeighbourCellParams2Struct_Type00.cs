using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbourCellParams2Struct_Type00
    {

        public ReadOnlyCollection<CellParamsElement> CellParams
        {
            get
            {
                if (m_cellParams == null)
                {
                    m_cellParams = new ReadOnlyCollection<CellParamsElement>(new List<CellParamsElement>());
                }
                return m_cellParams;
            }
            internal set
            {
                m_cellParams = value;
            }
        }
        private ReadOnlyCollection<CellParamsElement> m_cellParams;
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellParamsElement
        {

            public ReadOnlyCollection<IeNcp2RepeatStruct> Ncp2RepeatStructs
            {
                get
                {
                    if (m_ncp2RepeatStructs == null)
                    {
                        m_ncp2RepeatStructs = new ReadOnlyCollection<IeNcp2RepeatStruct>(new List<IeNcp2RepeatStruct>());
                    }
                    return m_ncp2RepeatStructs;
                }
                internal set
                {
                    m_ncp2RepeatStructs = value;
                }
            }
            private ReadOnlyCollection<IeNcp2RepeatStruct> m_ncp2RepeatStructs;
            public byte CELL_PARAMS_POINTER
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<IeNcp2RepeatStruct> tmpNcp2RepeatStructs = new List<IeNcp2RepeatStruct>(64);
                for (int i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i++)
                {
                    IeNcp2RepeatStruct tmpNcp2RepeatStruct = new IeNcp2RepeatStruct();
                    tmpNcp2RepeatStruct.Decode(frame, cursor, context);
                    tmpNcp2RepeatStructs.Add(tmpNcp2RepeatStruct);
                }
                Ncp2RepeatStructs = new ReadOnlyCollection<IeNcp2RepeatStruct>(tmpNcp2RepeatStructs);
                CELL_PARAMS_POINTER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        public ReadOnlyCollection<IeNeighbourParameterSetStruct> NeighbourParameterSet
        {
            get
            {
                if (m_neighbourParameterSet == null)
                {
                    m_neighbourParameterSet = new ReadOnlyCollection<IeNeighbourParameterSetStruct>(new List<IeNeighbourParameterSetStruct>());
                }
                return m_neighbourParameterSet;
            }
            internal set
            {
                m_neighbourParameterSet = value;
            }
        }
        private ReadOnlyCollection<IeNeighbourParameterSetStruct> m_neighbourParameterSet;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte MAX_CELL_PARAMS_POINTER = 0;
            List<CellParamsElement> tmpCellParams = new List<CellParamsElement>();
            for (int i = 0; i < 4 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i++)
            {
                CellParamsElement tmpCellParam = new CellParamsElement();
                tmpCellParam.Decode(frame, cursor, context);
                tmpCellParams.Add(tmpCellParam);
                MAX_CELL_PARAMS_POINTER = Math.Max(MAX_CELL_PARAMS_POINTER, tmpCellParam.CELL_PARAMS_POINTER);
            }
            CellParams = new ReadOnlyCollection<CellParamsElement>(tmpCellParams);
            List<IeNeighbourParameterSetStruct> tmpNeighbourParameterSets = new List<IeNeighbourParameterSetStruct>();
            for (int i = 0; i < MAX_CELL_PARAMS_POINTER + 1; i++)
            {
                IeNeighbourParameterSetStruct tmpNeighbourParameterSet = new IeNeighbourParameterSetStruct();
                tmpNeighbourParameterSet.Decode(frame, cursor, context);
                tmpNeighbourParameterSets.Add(tmpNeighbourParameterSet);
            }
            NeighbourParameterSet = new ReadOnlyCollection<IeNeighbourParameterSetStruct>(tmpNeighbourParameterSets);
        }
    }
}
