using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_InformationSetupList_r7
    {
        // SEQUENCE OF Fields
        private ReadOnlyCollection<IeRB_InformationSetup_r7> m__sequence_1;
        
        public byte _sequence_1_size
        {
            get; internal set;
        }
        
        public ReadOnlyCollection<IeRB_InformationSetup_r7> _sequence_1
        {
            get { if (m__sequence_1==null) { m__sequence_1 = new ReadOnlyCollection<IeRB_InformationSetup_r7>(new List<IeRB_InformationSetup_r7>()); } return m__sequence_1; }
            internal set { m__sequence_1=value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (1));
            int _sequence_1Capacity;
            if (_sequence_1_size > 8) 
            {
                _sequence_1Capacity = 8; 
            }
            else 
            {
                _sequence_1Capacity = _sequence_1_size;
            }
            List<IeRB_InformationSetup_r7> items = new List<IeRB_InformationSetup_r7>(_sequence_1Capacity);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeRB_InformationSetup_r7 item = new IeRB_InformationSetup_r7();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRB_InformationSetup_r7>(items);
        }
    }
}
