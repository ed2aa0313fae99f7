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
    public partial class IeNewIntraFreqCellList
    {
        public Byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        private ReadOnlyCollection<IeNewIntraFreqCell> m__sequence_1;
        public ReadOnlyCollection<IeNewIntraFreqCell> _sequence_1
        {
            get
            {
                
                if (m__sequence_1 == null)
                {
                
                m__sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCell>(new List<IeNewIntraFreqCell>());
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
        
            _sequence_1_size = (Byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            
            int count = 0;
            if (_sequence_1_size > (Byte)(32)) { count = 32; } else { count = _sequence_1_size; };
        
            List<IeNewIntraFreqCell> _sequence_1_list = new List<IeNewIntraFreqCell>(count);
            
            for (int i = 0; i < (Byte)(32) && i < _sequence_1_size; i++)
            {
                                IeNewIntraFreqCell _sequence_1_elem = new IeNewIntraFreqCell();
                _sequence_1_elem.Decode(frame , cursor, context);
        _sequence_1_list.Add(_sequence_1_elem);
            }
            
            _sequence_1 = new ReadOnlyCollection<IeNewIntraFreqCell>(_sequence_1_list);
            
        }
        
    }
}
