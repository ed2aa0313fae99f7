using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGNSS_GenericAssistData {
        private ReadOnlyCollection<IeGNSS_GenericAssistDataElement> m__sequence_1;
        private byte __sequence_1_size;
        
        public byte _sequence_1_size {
            get {
                return __sequence_1_size;
            }
            internal set {
                __sequence_1_size = value;
            }
        }
        
        public ReadOnlyCollection<IeGNSS_GenericAssistDataElement> _sequence_1 {
            get {
                if ((m__sequence_1 == null)) {
                    m__sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataElement>(new List<IeGNSS_GenericAssistDataElement>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _sequence_1_size = ((byte)((System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1)));
            List<IeGNSS_GenericAssistDataElement> _sequence_1_temp = new List<IeGNSS_GenericAssistDataElement>(((16 < _sequence_1_size) 
                        ? 16 : _sequence_1_size));
            int _sequence_1_counter = 0;
            while (((_sequence_1_counter < 16) 
                        && (_sequence_1_counter < _sequence_1_size))) {
                IeGNSS_GenericAssistDataElement _sequence_1_temp_element = new IeGNSS_GenericAssistDataElement();
                _sequence_1_temp_element.Decode(frame, cursor, context);
                _sequence_1_temp.Add(_sequence_1_temp_element);
                _sequence_1_counter = (_sequence_1_counter + 1);
            }
            _sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataElement>(_sequence_1_temp);
        }
    }
}
