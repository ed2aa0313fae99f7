namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeEUTRA_FrequencyInfoList_r11
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        private ReadOnlyCollection<IeEUTRA_FrequencyInfo_r11> m__sequence_1;
        public ReadOnlyCollection<IeEUTRA_FrequencyInfo_r11> _sequence_1
        {
            get
            {
                
                if (m__sequence_1 == null)
                {
                
                m__sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyInfo_r11>(new List<IeEUTRA_FrequencyInfo_r11>());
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
        
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            
            int count = 0;
            if (_sequence_1_size > (byte)(8)) { count = 8; } else { count = _sequence_1_size; };
        
            List<IeEUTRA_FrequencyInfo_r11> _sequence_1_list = new List<IeEUTRA_FrequencyInfo_r11>(count);
            
            for (int i = 0; i < (byte)(8) && i < _sequence_1_size; i++)
            {
                                IeEUTRA_FrequencyInfo_r11 _sequence_1_elem = new IeEUTRA_FrequencyInfo_r11();
                _sequence_1_elem.Decode(frame , cursor, context);
        _sequence_1_list.Add(_sequence_1_elem);
            }
            
            _sequence_1 = new ReadOnlyCollection<IeEUTRA_FrequencyInfo_r11>(_sequence_1_list);
            
        }
        
    }
}
