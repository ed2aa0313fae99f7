using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFrequencyMeasuredResultsList_v590ext
    {
        public Byte _sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeDeltaRSCPPerCell> m__sequence_1;
        /// <summary>
        /// Sequence_Of Info Element
        /// </summary>
        public ReadOnlyCollection<IeDeltaRSCPPerCell> _sequence_1 {
            get {
                if (m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IeDeltaRSCPPerCell>(new List<IeDeltaRSCPPerCell>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int i_capacity = (_sequence_1_size <= 32 ? _sequence_1_size : 32);
            List<IeDeltaRSCPPerCell> list_sequence = new List<IeDeltaRSCPPerCell>(i_capacity);
            for (int i=0; ((i < 32) && (i < _sequence_1_size)); ++i) {
                IeDeltaRSCPPerCell ie = new IeDeltaRSCPPerCell();
                ie.Decode(frame, cursor, context);
                list_sequence.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeDeltaRSCPPerCell>(list_sequence);
        }
    }
}
