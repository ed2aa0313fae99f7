using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    #region IeGNSS_BadSignalList
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_BadSignalList
    {
        #region IEs
        #region _sequence_1
        private ReadOnlyCollection<IeBadSignalElement> m__sequence_1;
        public ReadOnlyCollection<IeBadSignalElement> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeBadSignalElement>(new List<IeBadSignalElement>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        #endregion
        #region _sequence_1_size

        private byte ___sequence_1_size;
        public byte _sequence_1_size
        {
            get { return ___sequence_1_size; }
            internal set { ___sequence_1_size = value; }
        }
        #endregion
        #endregion
        #region Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            Int32 _sequence_1_max = 64;
            if (_sequence_1_size <= 64)
            {
                _sequence_1_max = _sequence_1_size;
            }

            List<IeBadSignalElement> _sequence_1Tmp = new List<IeBadSignalElement>(_sequence_1_max);
            int counter;
            for (counter = 0; counter < _sequence_1_max && counter < _sequence_1_size; counter++)
            {
                IeBadSignalElement _sequence_1Entity = new IeBadSignalElement();
                _sequence_1Entity.Decode(frame, cursor, context);
                _sequence_1Tmp.Add(_sequence_1Entity);
            }
            _sequence_1 = new ReadOnlyCollection<IeBadSignalElement>(_sequence_1Tmp);
        }
        #endregion
    }
    #endregion

}
