namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeHS_SICH_ReferenceSignalInfoList
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<_sequence_1Element> _sequence_1 { get { if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>()); return m__sequence_1; } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1);
            {
                var value_array = new List<_sequence_1Element>(_sequence_1_size > 4 ? 4 : _sequence_1_size);
                for (System.Int32 i = 0; ((i < 4) && (i < _sequence_1_size)); i++)
                {
                    var value = new _sequence_1Element();
                    value.Decode(frame, cursor, context);
                    value_array.Add(value);
                }
                _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(value_array);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class _sequence_1Element
        {
            public byte midambleConfiguration { get; internal set; }
            public byte midambleShift { get; internal set; }
            public byte timeSlot { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                midambleConfiguration = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                midambleShift = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                timeSlot = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
            }
        }
    }
}
