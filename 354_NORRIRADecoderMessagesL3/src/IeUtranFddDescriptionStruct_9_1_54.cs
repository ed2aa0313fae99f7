using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUtranFddDescriptionStruct_9_1_54
    {
        public byte? OptionalBandwidth_FDD { get; internal set; }

        private System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct_9_1_54> m_repeatedUtranFddNeighbourCells;

        public System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct_9_1_54> RepeatedUtranFddNeighbourCells
        {
            get
            {
                //if m_repeatedUtranFddNeighbourCells has not been decoded yet, set it to an empty list.
                if (m_repeatedUtranFddNeighbourCells == null)
                    m_repeatedUtranFddNeighbourCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct_9_1_54>(new List<IeRepeatedUtranFddNeighbourCellsStruct_9_1_54>());

                return m_repeatedUtranFddNeighbourCells;
            }
            internal set { m_repeatedUtranFddNeighbourCells = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01)
                this.OptionalBandwidth_FDD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            var item0 = new List<IeRepeatedUtranFddNeighbourCellsStruct_9_1_54>(64);
            for (int i1 = 0; i1 < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0x01; i1++)
            {
                var item = new IeRepeatedUtranFddNeighbourCellsStruct_9_1_54();
                item.Decode(frame, cursor, context);
                item0.Add(item);
            }
            this.RepeatedUtranFddNeighbourCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct_9_1_54>(item0);
        }
    }
}
