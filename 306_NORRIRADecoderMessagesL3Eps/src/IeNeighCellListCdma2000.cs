using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighCellListCDMA2000
    {
        ReadOnlyCollection<IeNeighCellCDMA2000> m__sequence_1;
        public ReadOnlyCollection<IeNeighCellCDMA2000> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNeighCellCDMA2000>(new List<IeNeighCellCDMA2000>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        byte m__sequence_1_size;
        public byte _sequence_1_size
        {
            get { return m__sequence_1_size; }
            internal set { m__sequence_1_size = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<IeNeighCellCDMA2000> N_sequence_1 = new List<IeNeighCellCDMA2000>(_sequence_1_size <= 16 ? _sequence_1_size : 16);
            for (int i = 0; i < 16 && i < _sequence_1_size; i++)
            {
                IeNeighCellCDMA2000 item = new IeNeighCellCDMA2000();
                item.Decode(frame, cursor, context);
                N_sequence_1.Add(item);
            }
            _sequence_1 = new ReadOnlyCollection<IeNeighCellCDMA2000>(N_sequence_1);
        }
    }
}
