using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeUL_CCTrCHList_r7.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_CCTrCHList_r7
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeUL_CCTrCH_r7> m__sequence_1;
        public ReadOnlyCollection<IeUL_CCTrCH_r7> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeUL_CCTrCH_r7>(new List<IeUL_CCTrCH_r7>())); } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var decodeCount_1 = _sequence_1_size > 8 ? 8 : _sequence_1_size;
            var any_1 = new List<IeUL_CCTrCH_r7>(decodeCount_1);
            for (var i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                var any_2 = new IeUL_CCTrCH_r7();
                any_2.Decode(frame, cursor, context);
                any_1.Add(any_2);
            }
            _sequence_1 = new ReadOnlyCollection<IeUL_CCTrCH_r7>(any_1);
        }
    }
}
