using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellListCDMA2000_v920
    {
        private ReadOnlyCollection<IeNeighCellCDMA2000_v920> m__sequence_1;
        private byte m__sequence_1_size;

        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IeNeighCellCDMA2000_v920> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNeighCellCDMA2000_v920>(new List<IeNeighCellCDMA2000_v920>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int capacity;
            if (_sequence_1_size <= 16)
            {
                capacity = _sequence_1_size;
            }
            else
            {
                capacity = 16;
            }
            List<IeNeighCellCDMA2000_v920> list = new List<IeNeighCellCDMA2000_v920>(capacity);
            for (int num = 0; num < 16 && num < _sequence_1_size; num++)
            {
                IeNeighCellCDMA2000_v920 ieNeighCellCDMA2000_v920 = new IeNeighCellCDMA2000_v920();
                ieNeighCellCDMA2000_v920.Decode(frame, cursor, context);
                list.Add(ieNeighCellCDMA2000_v920);
            }
            _sequence_1 = new ReadOnlyCollection<IeNeighCellCDMA2000_v920>(list);
        }
    }
}
