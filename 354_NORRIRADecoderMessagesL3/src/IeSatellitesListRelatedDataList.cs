using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSatellitesListRelatedDataList
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeSatellitesListRelatedData> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeSatellitesListRelatedData> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSatellitesListRelatedData>(new System.Collections.Generic.List<IeSatellitesListRelatedData>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1); // '000000'B
            int _sequence_1_count = _sequence_1_size;
            const int _sequence_1_countMax = 64;

            if ((long)_sequence_1_count > _sequence_1_countMax)
                _sequence_1_count = _sequence_1_countMax;

            System.Collections.Generic.List<IeSatellitesListRelatedData> list = new System.Collections.Generic.List<IeSatellitesListRelatedData>(_sequence_1_count);
            for (int i = 0; i < _sequence_1_countMax && i < _sequence_1_size; ++i)
            {
                IeSatellitesListRelatedData _sequence_1_item = new IeSatellitesListRelatedData();
                _sequence_1_item.Decode(frame, cursor, context);
                list.Add(_sequence_1_item);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSatellitesListRelatedData>(list);
        }
    }
}
