using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasIdToRemoveList
    {
        private ReadOnlyCollection<IeMeasId> m__sequence_1;
        private byte m__sequence_1_size;

        public byte _sequence_1_size { 
            get { return m__sequence_1_size; } 
            internal set { m__sequence_1_size = value; } 
        }
        
        public ReadOnlyCollection<IeMeasId> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeMeasId>(new List<IeMeasId>())); }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            System.Collections.Generic.List<IeMeasId> _sequence_1;
            _sequence_1 = new List<IeMeasId>(_sequence_1_size <= 32 ? _sequence_1_size : 32);
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                IeMeasId _sequence_1_i = new IeMeasId();
                _sequence_1_i.Decode(frame, cursor, context);
                _sequence_1.Add(_sequence_1_i);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMeasId>(_sequence_1);
        }
    }
}
