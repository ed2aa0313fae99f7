using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePSI3_R5_Ext
    {
        /// <summary>
        /// Gets the CELL_BAR_QUALIFY_3 value.
        /// </summary>
        public byte CELL_BAR_QUALIFY_3 { get; internal set; }

        private ReadOnlyCollection<IePSI3_IuModeNeighborCellParametersStruct> m_iuModeNeighborCellParameters;
        /// <summary>
        /// Gets the IuModeNeighborCellParameters value.
        /// </summary>
        public ReadOnlyCollection<IePSI3_IuModeNeighborCellParametersStruct> IuModeNeighborCellParameters
        {
            get
            {
                if (m_iuModeNeighborCellParameters == null)
                    m_iuModeNeighborCellParameters = new ReadOnlyCollection<IePSI3_IuModeNeighborCellParametersStruct>(new List<IePSI3_IuModeNeighborCellParametersStruct>());
                return m_iuModeNeighborCellParameters;
            }
            internal set
            {
                m_iuModeNeighborCellParameters = value;
            }
        }

        private ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct> m_iuModeOnlyNeighborCellParameters;
        /// <summary>
        /// Gets the IuModeOnlyNeighborCellParameters value.
        /// </summary>
        public ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct> IuModeOnlyNeighborCellParameters
        {
            get
            {
                if (m_iuModeOnlyNeighborCellParameters == null)
                    m_iuModeOnlyNeighborCellParameters = new ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct>(new List<IePSI3_IuModeOnlyNeighborCellParametersStruct>());
                return m_iuModeOnlyNeighborCellParameters;
            }
            internal set
            {
                m_iuModeOnlyNeighborCellParameters = value;
            }
        }

        /// <summary>
        /// Decode the IePSI3_R5_Ext instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CELL_BAR_QUALIFY_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            List<IePSI3_IuModeNeighborCellParametersStruct> tmpIuModeNeighborCellParameters = new List<IePSI3_IuModeNeighborCellParametersStruct>(64);
            for (int i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u; ++i)
            {
                IePSI3_IuModeNeighborCellParametersStruct elem = new IePSI3_IuModeNeighborCellParametersStruct();
                elem.Decode(frame, cursor, context);
                tmpIuModeNeighborCellParameters.Add(elem);
            }
            this.IuModeNeighborCellParameters = new ReadOnlyCollection<IePSI3_IuModeNeighborCellParametersStruct>(tmpIuModeNeighborCellParameters);
            List<IePSI3_IuModeOnlyNeighborCellParametersStruct> tmpIuModeOnlyNeighborCellParameters = new List<IePSI3_IuModeOnlyNeighborCellParametersStruct>(64);
            for (int i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1u; ++i)
            {
                IePSI3_IuModeOnlyNeighborCellParametersStruct elem = new IePSI3_IuModeOnlyNeighborCellParametersStruct();
                elem.Decode(frame, cursor, context);
                tmpIuModeOnlyNeighborCellParameters.Add(elem);
            }
            this.IuModeOnlyNeighborCellParameters = new ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct>(tmpIuModeOnlyNeighborCellParameters);
        }
    }
}
