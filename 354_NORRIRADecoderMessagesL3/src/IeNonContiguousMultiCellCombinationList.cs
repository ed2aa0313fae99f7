using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeNonContiguousMultiCellCombinationList
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeNonContiguousMultiCell> m__sequence_1;
        public ReadOnlyCollection<IeNonContiguousMultiCell> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeNonContiguousMultiCell>(new List<IeNonContiguousMultiCell>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            var _sequence_1_list = new List<IeNonContiguousMultiCell>(_sequence_1_size > 3 ? 3 : _sequence_1_size);

            for (int i = 0; i < 3 && i < _sequence_1_size; ++i)
            {
                var ieNonContiguousMultiCell = new IeNonContiguousMultiCell();

                ieNonContiguousMultiCell.Decode(frame, cursor, context);
                _sequence_1_list.Add(ieNonContiguousMultiCell);
            }
            _sequence_1 = new ReadOnlyCollection<IeNonContiguousMultiCell>(_sequence_1_list);
        }
    }
}
