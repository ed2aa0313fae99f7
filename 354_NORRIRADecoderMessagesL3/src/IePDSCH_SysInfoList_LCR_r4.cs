using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePDSCH_SysInfoList_LCR_r4
    {
        private ReadOnlyCollection<IePDSCH_SysInfo_LCR_r4> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IePDSCH_SysInfo_LCR_r4> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePDSCH_SysInfo_LCR_r4>(new List<IePDSCH_SysInfo_LCR_r4>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var _sequence_1values = new List<IePDSCH_SysInfo_LCR_r4>(((_sequence_1_size > 8) ? 8 : _sequence_1_size));
            for (int i_sequence_1 = 0; (i_sequence_1 < 8) && (i_sequence_1 < _sequence_1_size); i_sequence_1++)
            {
                var _sequence_1values_item = new IePDSCH_SysInfo_LCR_r4();
                _sequence_1values_item.Decode(frame, cursor, context);
                _sequence_1values.Add(_sequence_1values_item);
            }
            _sequence_1 = new ReadOnlyCollection<IePDSCH_SysInfo_LCR_r4>(_sequence_1values);
        }
    }
}
