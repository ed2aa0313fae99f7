using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUtranFddDescriptionStruct
    {
        public Nullable<byte> OptionalBandwidth_FDD
        {
            get;
            internal set;
        }
        public ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct> neighbors
        {
            get
            {
                if (m_neighbors == null)
                {
                    m_neighbors = new ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct>(new List<IeRepeatedUtranFddNeighbourCellsStruct>());
                }
                return m_neighbors;
            }
            internal set
            {
                m_neighbors = value;
            }
        }
        private ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct> m_neighbors;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                OptionalBandwidth_FDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            List<IeRepeatedUtranFddNeighbourCellsStruct> tmpneighbors = new List<IeRepeatedUtranFddNeighbourCellsStruct>(64);
            for (int i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i++)
            {
                IeRepeatedUtranFddNeighbourCellsStruct tmpneighbor = new IeRepeatedUtranFddNeighbourCellsStruct();
                tmpneighbor.Decode(frame, cursor, context);
                tmpneighbors.Add(tmpneighbor);
            }
            neighbors = new ReadOnlyCollection<IeRepeatedUtranFddNeighbourCellsStruct>(tmpneighbors);
        }
    }
}
