using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_FACHCarryingMTCH_List
    {
        private ReadOnlyCollection<IeTransportFormatSet> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeTransportFormatSet> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeTransportFormatSet>(new List<IeTransportFormatSet>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            
            var local__sequence_1 = new List<IeTransportFormatSet>((_sequence_1_size > 8 ? 8 : _sequence_1_size));
            for (var i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                var new_seq_type = new IeTransportFormatSet();
                new_seq_type.Decode(frame, cursor, context);
                local__sequence_1.Add(new_seq_type);
            }
            this._sequence_1 = new ReadOnlyCollection<IeTransportFormatSet>(local__sequence_1);
        }
    }
}
