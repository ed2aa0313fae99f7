using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSS_SAT_Info_Almanac_MIDIkpList
    {
        public Byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_MIDIkp> m__sequence_1;
        public ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_MIDIkp> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_MIDIkp>(new List<IeGANSS_SAT_Info_Almanac_MIDIkp>());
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
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + (Byte)1);
            Int32 _sequence_1_count;
            if (_sequence_1_size > 64)  //Validate Count
            {
                _sequence_1_count = 64;
            }
            else
            {
                _sequence_1_count = _sequence_1_size;
            }
            List<IeGANSS_SAT_Info_Almanac_MIDIkp> _sequence_1temp = new List<IeGANSS_SAT_Info_Almanac_MIDIkp>(_sequence_1_count);
            for (byte i = 0; ((i < 64) && (i < _sequence_1_size)); ++i)
            {
                var _sequence_1tempElement = new IeGANSS_SAT_Info_Almanac_MIDIkp();
                _sequence_1tempElement.Decode(frame, cursor, context);
                _sequence_1temp.Add(_sequence_1tempElement);
            }
            _sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_MIDIkp>(_sequence_1temp);
        }
    }
}
