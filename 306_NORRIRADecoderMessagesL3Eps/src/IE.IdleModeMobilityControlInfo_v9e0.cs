using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIdleModeMobilityControlInfo_v9e0
    {
        private ReadOnlyCollection<IeFreqPriorityEUTRA_v9e0> m__sequence_1;

        private byte m_sequence_1_size;
        public byte _sequence_1_size
        {
            get { return m_sequence_1_size; }
            internal set { m_sequence_1_size = value; }
        }
        public ReadOnlyCollection<IeFreqPriorityEUTRA_v9e0> _sequence_1
        {
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeFreqPriorityEUTRA_v9e0>(new List<IeFreqPriorityEUTRA_v9e0>())); }
            internal set { m__sequence_1 = value; }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                var tempvar = new List<IeFreqPriorityEUTRA_v9e0>(_sequence_1_size > 8 ? 8 : _sequence_1_size);
                for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
                {
                    var item = new IeFreqPriorityEUTRA_v9e0();
                    item.Decode(frame, cursor, context);
                    tempvar.Add(item);
                }

                this._sequence_1 = new ReadOnlyCollection<IeFreqPriorityEUTRA_v9e0>(tempvar);
            }
        }
    }
}
