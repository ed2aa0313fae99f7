using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandCombList_vb50ext
    {
        // SEQUENCE OF Fields
        private ReadOnlyCollection<IeSupportedTordaRiobination_ext> m__sequence_1;
        
        public byte _sequence_1_size
        {
            get; internal set;
        }
        
        public ReadOnlyCollection<IeSupportedTordaRiobination_ext> _sequence_1
        {
            get { if (m__sequence_1==null) { m__sequence_1 = new ReadOnlyCollection<IeSupportedTordaRiobination_ext>(new List<IeSupportedTordaRiobination_ext>()); } return m__sequence_1; }
            internal set { m__sequence_1=value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (1));
            int _sequence_1Capacity;
            if (_sequence_1_size > 16) 
            {
                _sequence_1Capacity = 16; 
            }
            else 
            {
                _sequence_1Capacity = _sequence_1_size;
            }
            List<IeSupportedTordaRiobination_ext> items = new List<IeSupportedTordaRiobination_ext>(_sequence_1Capacity);
            for (int i = 0; i < 16 && i < _sequence_1_size; i++)
            {
                IeSupportedTordaRiobination_ext item = new IeSupportedTordaRiobination_ext();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeSupportedTordaRiobination_ext>(items);
        }
    }
}
