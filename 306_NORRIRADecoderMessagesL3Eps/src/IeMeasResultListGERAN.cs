using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultListGERAN
    {
        byte m__sequence_1_size;
        ReadOnlyCollection<IeMeasResultGERAN> m__sequence_1;
        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }
        public ReadOnlyCollection<IeMeasResultGERAN> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) {
                  m__sequence_1 = new ReadOnlyCollection<IeMeasResultGERAN>( new List<IeMeasResultGERAN>() );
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
            int arrayBound_1 = _sequence_1_size <= 8 ? _sequence_1_size : 8;
            List<IeMeasResultGERAN> _sequence_1 = new List<IeMeasResultGERAN>(arrayBound_1);
            for (int idx = 0; idx < _sequence_1_size && idx < 8; ++idx)
            {
                IeMeasResultGERAN __sequence_1 = new IeMeasResultGERAN();
                __sequence_1.Decode(
                    frame,
                    cursor,
                    context
                );
                _sequence_1.Add(__sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMeasResultGERAN>(_sequence_1);
        }
    }
}
