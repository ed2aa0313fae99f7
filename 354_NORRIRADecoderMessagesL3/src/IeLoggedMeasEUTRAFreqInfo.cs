using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasEUTRAFreqInfo
    {
        public IeEARFCN earfcn { get; internal set; }
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo> m__sequence_1;
        public ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo>(new List<IeLoggedMeasEUTRAFreqNeighbourInfo>());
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
            IeEARFCN _earfcn = new IeEARFCN();
            _earfcn.Decode(frame, cursor, context);
            this.earfcn = _earfcn;
            this._sequence_1_size = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _count = Math.Min(8, (int)_sequence_1_size);
            List<IeLoggedMeasEUTRAFreqNeighbourInfo> _list = new List<IeLoggedMeasEUTRAFreqNeighbourInfo>(_count);
            for (int id = 0; id < 8 && id < _sequence_1_size; id++)
            {
                IeLoggedMeasEUTRAFreqNeighbourInfo _n_sequence_1 = new IeLoggedMeasEUTRAFreqNeighbourInfo();
                _n_sequence_1.Decode(frame, cursor, context);
                _list.Add(_n_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo>(_list);
        }
    }
}
