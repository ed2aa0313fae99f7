using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_SatMeasList
    {
        private byte m__sequence_1_size;
        private ReadOnlyCollection<IeGNSS_SatMeasElement> m__sequence_1;

        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size  = value;
            }
        }

        public ReadOnlyCollection<IeGNSS_SatMeasElement> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeGNSS_SatMeasElement>(new List<IeGNSS_SatMeasElement>());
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
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            List<IeGNSS_SatMeasElement> __sequence_1 = new List<IeGNSS_SatMeasElement>(_sequence_1_size <= 64 ? _sequence_1_size : 64);
            for (int i = 0; i < 64 && i < _sequence_1_size; i++)
            {
                IeGNSS_SatMeasElement __sequence_1_element = new IeGNSS_SatMeasElement();
                __sequence_1_element.Decode(frame, cursor, context);
                __sequence_1.Add(__sequence_1_element);
            }
            _sequence_1 = new ReadOnlyCollection<IeGNSS_SatMeasElement>(__sequence_1); 
        }
    }
}
