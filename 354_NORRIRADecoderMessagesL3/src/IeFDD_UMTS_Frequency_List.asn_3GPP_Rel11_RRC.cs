using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeFDD_UMTS_Frequency_List.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeFDD_UMTS_Frequency_List
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeFrequencyInfoFDD> m__sequence_1;
        public ReadOnlyCollection<IeFrequencyInfoFDD> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeFrequencyInfoFDD>(new List<IeFrequencyInfoFDD>())); } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var decodeCount_1 = _sequence_1_size > 8 ? 8 : _sequence_1_size;
            var any_1 = new List<IeFrequencyInfoFDD>(decodeCount_1);
            for (var i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                var any_2 = new IeFrequencyInfoFDD();
                any_2.Decode(frame, cursor, context);
                any_1.Add(any_2);
            }
            _sequence_1 = new ReadOnlyCollection<IeFrequencyInfoFDD>(any_1);
        }
    }
}
