using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
    {
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_Positioning_OTDOA_NeighbourCellList_UEB_ext
        {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext> m__sequence_1;
        public ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext> _sequence_1 {
            get {
                if(m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext>(new List<IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
            int _sequence_1_have = _sequence_1_size;
            if(_sequence_1_have > 32) {
                _sequence_1_have = 32;
            }
            var _sequence_1_list = new List<IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext>(_sequence_1_have);
            for(int _sequence_1_index = 0; _sequence_1_index < 32 && _sequence_1_index < _sequence_1_size; ++_sequence_1_index) {
                var _value = new IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext();
                _value.Decode( frame, cursor, context );
                _sequence_1_list.Add( _value );
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext>(_sequence_1_list);
            }
        }
    }
