using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCPCH_PersistenceLevelsList
    { 
        public byte _sequence_1_size { get; internal set; }

        ReadOnlyCollection<IeCPCH_PersistenceLevels> m__sequence_1;
        public ReadOnlyCollection<IeCPCH_PersistenceLevels> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IeCPCH_PersistenceLevels>(new List<IeCPCH_PersistenceLevels> {});
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            var _sequence_1_bound = 16;
            var _sequence_1_alloc
              = (_sequence_1_size > _sequence_1_bound)
              ? _sequence_1_bound
              : _sequence_1_size;
            var _sequence_1_result = new List<IeCPCH_PersistenceLevels>(_sequence_1_alloc);
            for (var _sequence_1_count = 0; _sequence_1_count < _sequence_1_bound && _sequence_1_count < _sequence_1_size; _sequence_1_count++) {
                var _sequence_1 = new IeCPCH_PersistenceLevels();
                _sequence_1.Decode(frame, cursor, context);
                _sequence_1_result.Add(_sequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeCPCH_PersistenceLevels>(_sequence_1_result);
        }

    }
}
