using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAcquisitionSatInfoList_r10
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeAcquisitionSatInfo_r10> m__sequence_1;
        public ReadOnlyCollection<IeAcquisitionSatInfo_r10> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeAcquisitionSatInfo_r10>(new List<IeAcquisitionSatInfo_r10>());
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
            this._sequence_1_size = (byte)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int _count = Math.Min(16, (int)_sequence_1_size);
            List<IeAcquisitionSatInfo_r10> _list = new List<IeAcquisitionSatInfo_r10>(_count);
            for (int id = 0; id < 16 && id < _sequence_1_size; id++)
            {
                IeAcquisitionSatInfo_r10 _n_sequence_1 = new IeAcquisitionSatInfo_r10();
                _n_sequence_1.Decode(frame, cursor, context);
                _list.Add(_n_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeAcquisitionSatInfo_r10>(_list);
        }
    }
}
