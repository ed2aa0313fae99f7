using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePSI3_IuModeOnlyNeighborCellParametersStruct
    {
        private ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement> m_neighborParams;
        public ushort START_FREQUENCY { get; internal set; }
        public IePSI3_IuModeOnlyCellSelectionStruct params_kwd { get; internal set; }
        public byte NR_OF_REMAINING_CELLS { get; internal set; }
        public byte FREQ_DIFF_LENGTH { get; internal set; }
        public ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement> NeighborParams
        {
            get
            {
                if (m_neighborParams == null)
                {
                    m_neighborParams = new ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement>(new List<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement>());
                }
                return m_neighborParams;
            }
            internal set
            {
                m_neighborParams = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)

        {
            START_FREQUENCY = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            IePSI3_IuModeOnlyCellSelectionStruct param = new IePSI3_IuModeOnlyCellSelectionStruct();
            param.Decode(frame, cursor, context);
            params_kwd = param;
            NR_OF_REMAINING_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            FREQ_DIFF_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            List<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement> meNeighborParams = new List<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement>((NR_OF_REMAINING_CELLS > 16) ? 16 : NR_OF_REMAINING_CELLS);
            for (int loopCount = 0; loopCount < 16 && loopCount < NR_OF_REMAINING_CELLS; loopCount++)
            {
                IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement elem = new IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement();
                elem.Decode(frame, cursor, context, FREQ_DIFF_LENGTH);
                meNeighborParams.Add(elem);
            }
            NeighborParams = new ReadOnlyCollection<IePSI3_IuModeOnlyNeighborCellParametersStruct.NeighborParamsElement>(meNeighborParams);
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NeighborParamsElement
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField FREQUENCY_DIFF { get; internal set; }
            public IePSI3_IuModeOnlyCellSelectionStruct params_kwd { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte FREQ_DIFF_LENGTH)

            {
                NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField param = new NORRIRA.Decoder.Messages.SharedUtility.IeVariableBitField();
                param.Decode(frame, cursor, context, (uint)(FREQ_DIFF_LENGTH + 1));
                FREQUENCY_DIFF = param;
                IePSI3_IuModeOnlyCellSelectionStruct cellParam = new IePSI3_IuModeOnlyCellSelectionStruct();
                cellParam.Decode(frame, cursor, context);
                params_kwd = cellParam;
            }
        }
    }
}
