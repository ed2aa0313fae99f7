using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCompactNeighborCellParams
    {
        public ushort START_FREQUENCY {get; internal set;}
        public IeCompactCellSelectionStruct cellSelectionParams {get; internal set;}
        public byte NR_OF_REMAINING_CELLS {get; internal set;}
        public byte FREQ_DIFF_LENGTH {get; internal set;}
        ReadOnlyCollection<IeCompactNeighborCellParams_Item> m_remainingCells;
        public ReadOnlyCollection<IeCompactNeighborCellParams_Item> RemainingCells
        {
            get { return m_remainingCells ?? (m_remainingCells = new ReadOnlyCollection<IeCompactNeighborCellParams_Item>(new List<IeCompactNeighborCellParams_Item>())); }
            internal set { m_remainingCells = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            START_FREQUENCY = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            IeCompactCellSelectionStruct tmpcellSelectionParams = new IeCompactCellSelectionStruct();
            tmpcellSelectionParams.Decode(frame, cursor, context);
            cellSelectionParams = tmpcellSelectionParams;
            NR_OF_REMAINING_CELLS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            FREQ_DIFF_LENGTH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
            var remainingCellsTemp = new List<IeCompactNeighborCellParams_Item>((NR_OF_REMAINING_CELLS > 16) ? 16 : NR_OF_REMAINING_CELLS);
            for (var i = 0; i < 16 && i < NR_OF_REMAINING_CELLS; ++i)
            {
                var tmp = new IeCompactNeighborCellParams_Item();
                tmp.Decode(frame, cursor, context, FREQ_DIFF_LENGTH);
                remainingCellsTemp.Add(tmp);
            }
            RemainingCells = new ReadOnlyCollection<IeCompactNeighborCellParams_Item>(remainingCellsTemp);
        }
    }
}
