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
    
    public partial class IeRemovedInterFreqCellList
    {
        public byte _choice_2{ get; internal set; }
        
        public TagremoveAllInterFreqCells OptionalremoveAllInterFreqCells
        {
            get; internal set;
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagremoveAllInterFreqCells
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
            
            
            }
        
        }
        public TagremoveSomeInterFreqCells OptionalremoveSomeInterFreqCells
        {
            get; internal set;
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagremoveSomeInterFreqCells
        {
            public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        private ReadOnlyCollection<IeInterFreqCellID> m__sequence_1;
        public ReadOnlyCollection<IeInterFreqCellID> _sequence_1
        {
            get
            {
                
                if (m__sequence_1 == null)
                {
                
                m__sequence_1 = new ReadOnlyCollection<IeInterFreqCellID>(new List<IeInterFreqCellID>());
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
            
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            
            int count = 0;
            if (_sequence_1_size > (byte)(32)) { count = 32; } else { count = _sequence_1_size; };
        
            List<IeInterFreqCellID> _sequence_1_list = new List<IeInterFreqCellID>(count);
            
            for (int i = 0; i < (byte)(32) && i < _sequence_1_size; i++)
            {
                                IeInterFreqCellID _sequence_1_elem = new IeInterFreqCellID();
                _sequence_1_elem.Decode(frame , cursor, context);
        _sequence_1_list.Add(_sequence_1_elem);
            }
            
            _sequence_1 = new ReadOnlyCollection<IeInterFreqCellID>(_sequence_1_list);
            
            
            
            }
        
        }
        public TagremoveNoInterFreqCells OptionalremoveNoInterFreqCells
        {
            get; internal set;
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagremoveNoInterFreqCells
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
            
            
            }
        
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            
            switch (_choice_2)
            {
                                case (0) : {
                    TagremoveAllInterFreqCells OptionalremoveAllInterFreqCells_elem = new TagremoveAllInterFreqCells();
                    OptionalremoveAllInterFreqCells_elem.Decode(frame , cursor, context);
                    OptionalremoveAllInterFreqCells = OptionalremoveAllInterFreqCells_elem;
                
                    break;
                }
                case (1) : {
                    TagremoveSomeInterFreqCells OptionalremoveSomeInterFreqCells_elem = new TagremoveSomeInterFreqCells();
                    OptionalremoveSomeInterFreqCells_elem.Decode(frame , cursor, context);
                    OptionalremoveSomeInterFreqCells = OptionalremoveSomeInterFreqCells_elem;
                
                    break;
                }
                case (2) : {
                    TagremoveNoInterFreqCells OptionalremoveNoInterFreqCells_elem = new TagremoveNoInterFreqCells();
                    OptionalremoveNoInterFreqCells_elem.Decode(frame , cursor, context);
                    OptionalremoveNoInterFreqCells = OptionalremoveNoInterFreqCells_elem;
                
                    break;
                }
            }
            
        }
        
    }
}
