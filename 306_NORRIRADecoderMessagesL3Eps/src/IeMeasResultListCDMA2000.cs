using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    // This class was EmpSL generated.
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultListCDMA2000
    {
        private ReadOnlyCollection<IeMeasResultCDMA2000> m__sequence_1 = null;
        
        public ReadOnlyCollection<IeMeasResultCDMA2000> _sequence_1
        { 
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeMeasResultCDMA2000>(new List<IeMeasResultCDMA2000>())); } 
            internal set { m__sequence_1 = value; }
        }
        
        private byte m__sequence_1_size;
        public byte _sequence_1_size
        {
            get { return m__sequence_1_size; }
            internal set { m__sequence_1_size = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int capacity = _sequence_1_size <= 8 ? _sequence_1_size : 8;
            List<IeMeasResultCDMA2000> items = new List<IeMeasResultCDMA2000>(capacity);
            for (int index = 0; index < 8 && index < _sequence_1_size; index++)
            {
                IeMeasResultCDMA2000 item = new IeMeasResultCDMA2000();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }
            _sequence_1 = new ReadOnlyCollection<IeMeasResultCDMA2000>(items);
        }
    }
}
