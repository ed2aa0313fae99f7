using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransChCriteriaList
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeTransChCriteria> m__sequence_1;
        public ReadOnlyCollection<IeTransChCriteria> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeTransChCriteria>(new List<IeTransChCriteria>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int _count = Math.Min(32, (int)_sequence_1_size);
            List<IeTransChCriteria> _list = new List<IeTransChCriteria>(_count);
            for (int id = 0; id < 32 && id < _sequence_1_size; id++)
            {
                IeTransChCriteria _n_sequence_1 = new IeTransChCriteria();
                _n_sequence_1.Decode(frame, cursor, context);
                _list.Add(_n_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeTransChCriteria>(_list);
        }
    }
}
