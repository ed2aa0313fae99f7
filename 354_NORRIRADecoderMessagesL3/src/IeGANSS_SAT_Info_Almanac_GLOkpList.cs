using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSS_SAT_Info_Almanac_GLOkpList
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_GLOkp> m__sequence_1 = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_GLOkp> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_GLOkp>(new System.Collections.Generic.List<IeGANSS_SAT_Info_Almanac_GLOkp>());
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

            System.Collections.Generic.List<IeGANSS_SAT_Info_Almanac_GLOkp> list = new System.Collections.Generic.List<IeGANSS_SAT_Info_Almanac_GLOkp>(_sequence_1_count);
            for (int i = 0; i < _sequence_1_countMax && i < _sequence_1_size; ++i)
            {
                IeGANSS_SAT_Info_Almanac_GLOkp _sequence_1_item = new IeGANSS_SAT_Info_Almanac_GLOkp();
                _sequence_1_item.Decode(frame, cursor, context);
                list.Add(_sequence_1_item);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_GLOkp>(list);
        }
    }
}
