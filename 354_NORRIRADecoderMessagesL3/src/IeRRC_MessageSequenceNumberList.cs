using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeRRC_MessageSequenceNumberList
    {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeRRC_MessageSequenceNumber> m__sequence_1; public ReadOnlyCollection<IeRRC_MessageSequenceNumber> _sequence_1{ get {return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeRRC_MessageSequenceNumber>(new IeRRC_MessageSequenceNumber[]{}));}  internal set { m__sequence_1 = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size =  (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 4);
            List<IeRRC_MessageSequenceNumber> _sequence_1_tmp = new List<IeRRC_MessageSequenceNumber>(_sequence_1_size > 5  ? 5 : _sequence_1_size);
            for (int i = 0; (i < 5 && i < _sequence_1_size); ++i)
            {
                IeRRC_MessageSequenceNumber _sequence_1 = new IeRRC_MessageSequenceNumber();
                _sequence_1.Decode(frame, cursor, context);
                _sequence_1_tmp.Add(_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRRC_MessageSequenceNumber>(_sequence_1_tmp);
        }
        
    }
}
