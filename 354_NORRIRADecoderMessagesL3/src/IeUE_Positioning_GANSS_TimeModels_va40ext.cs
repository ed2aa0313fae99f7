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
    public class IeUE_Positioning_GANSS_TimeModels_va40ext
    {
        public Byte _sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext> m__sequence_1;
        /// <summary>
        /// Sequence_Of Info Element
        /// </summary>
        public ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext> _sequence_1 {
            get {
                if (m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext>(new List<IeUE_Positioning_GANSS_TimeModel_va40ext>());
                }
                return m__sequence_1;
            }
            internal set {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int i_capacity = (_sequence_1_size <= 7 ? _sequence_1_size : 7);
            List<IeUE_Positioning_GANSS_TimeModel_va40ext> list_sequence = new List<IeUE_Positioning_GANSS_TimeModel_va40ext>(i_capacity);
            for (int i=0; ((i < 7) && (i < _sequence_1_size)); ++i) {
                IeUE_Positioning_GANSS_TimeModel_va40ext ie = new IeUE_Positioning_GANSS_TimeModel_va40ext();
                ie.Decode(frame, cursor, context);
                list_sequence.Add(ie);
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel_va40ext>(list_sequence);
        }
    }
}
