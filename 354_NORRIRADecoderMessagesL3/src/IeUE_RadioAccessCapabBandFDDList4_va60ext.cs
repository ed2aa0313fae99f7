using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList4_va60ext
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4_va60ext> m__sequence_1;
        public ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4_va60ext> _sequence_1
        {
            get { if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4_va60ext>(new List<IeUE_RadioAccessCapabBandFDD4_va60ext>()); return m__sequence_1; }
            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int ___sequence_1_capacity = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            List<IeUE_RadioAccessCapabBandFDD4_va60ext> ___sequence_1 = new List<IeUE_RadioAccessCapabBandFDD4_va60ext>(___sequence_1_capacity);
            for (int i1 = 0; (i1 < 8) && (i1 < _sequence_1_size); i1++)
            {
                IeUE_RadioAccessCapabBandFDD4_va60ext _item_sequence_1 = new IeUE_RadioAccessCapabBandFDD4_va60ext();
                _item_sequence_1.Decode(frame, cursor, context);
                ___sequence_1.Add(_item_sequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD4_va60ext>(___sequence_1);
        }
    }
}
