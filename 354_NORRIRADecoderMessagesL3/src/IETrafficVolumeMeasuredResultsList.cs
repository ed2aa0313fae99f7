using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;

namespace NORRIRA.Decoder.Messages.L3 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeTrafficVolumeMeasuredResultsList {
        
        public byte _sequence_1_size {get; internal set;}
        
        private ReadOnlyCollection<IeTrafficVolumeMeasuredResults> m__sequence_1;
        public ReadOnlyCollection<IeTrafficVolumeMeasuredResults> _sequence_1 {
            get {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IeTrafficVolumeMeasuredResults>(new List<IeTrafficVolumeMeasuredResults>());
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Decoder.Framework.DecoderContext context) {
            _sequence_1_size = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1));
            int _sequence_1_capacity = ((_sequence_1_size <= 32) ? _sequence_1_size : 32);
            var _sequence_1Local = new List<IeTrafficVolumeMeasuredResults>(_sequence_1_capacity);
            for (int i1 = 0; i1 < 32 && i1 < _sequence_1_size; i1++) {
                IeTrafficVolumeMeasuredResults item = new IeTrafficVolumeMeasuredResults();
                item.Decode(frame, cursor, context);
                _sequence_1Local.Add(item);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTrafficVolumeMeasuredResults>(_sequence_1Local);
        }
    }
}
