using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeIntraFreqEventCriteriaListOnSecULFreq
    {
        public IeFrequencyInfo frequencyInfo { get; internal set; }
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeIntraFreqEventCriteriaOnSecULFreq> m__sequence_1;
        public ReadOnlyCollection<IeIntraFreqEventCriteriaOnSecULFreq> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeIntraFreqEventCriteriaOnSecULFreq>(new List<IeIntraFreqEventCriteriaOnSecULFreq>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieFrequencyInfo = new IeFrequencyInfo();

            ieFrequencyInfo.Decode(frame, cursor, context);
            frequencyInfo = ieFrequencyInfo;

            _sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var _sequence_1_list = new List<IeIntraFreqEventCriteriaOnSecULFreq>(_sequence_1_size > 8 ? 8 : _sequence_1_size);

            for (int i = 0; i < 8 && i < _sequence_1_size; ++i)
            {
                var ieIntraFreqEventCriteriaOnSecULFreq = new IeIntraFreqEventCriteriaOnSecULFreq();

                ieIntraFreqEventCriteriaOnSecULFreq.Decode(frame, cursor, context);
                _sequence_1_list.Add(ieIntraFreqEventCriteriaOnSecULFreq);
            }
            _sequence_1 = new ReadOnlyCollection<IeIntraFreqEventCriteriaOnSecULFreq>(_sequence_1_list);
        }
    }
}
