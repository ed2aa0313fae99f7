namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using DataModel;
    using Decoder = NORRIRA.Decoder.Framework.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeIntraFreqMeasuredResultsList
    {
        public byte _sequence_1_size { get; internal set; }

        private ReadOnlyCollection<IeCellMeasuredResults> m__sequence_1;
        public ReadOnlyCollection<IeCellMeasuredResults> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCellMeasuredResults>(new List<IeCellMeasuredResults>());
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
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            List<IeCellMeasuredResults> sequence_1 = new List<IeCellMeasuredResults>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
            for (var i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                IeCellMeasuredResults _sequence_1Local = new IeCellMeasuredResults();
                _sequence_1Local.Decode(frame, cursor, context);
                sequence_1.Add(_sequence_1Local);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellMeasuredResults>(sequence_1);
        }
    }
}
