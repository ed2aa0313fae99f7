using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAuxInfoGANSS_ID3
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeAuxInfoGANSS_ID3_element> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var frameValue0 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1;
                _sequence_1_size = (byte)frameValue0;
            }
            var _sequence_1_list = new List<IeAuxInfoGANSS_ID3_element>((int)(_sequence_1_size <= 64 ? _sequence_1_size : 64));
            for (var i = 0; (i < 64 && i < _sequence_1_size); i++)
            {
                var arrayElement = new IeAuxInfoGANSS_ID3_element();
                arrayElement.Decode(frame, cursor, context);
                _sequence_1_list.Add(arrayElement);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeAuxInfoGANSS_ID3_element>(_sequence_1_list);
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeAuxInfoGANSS_ID3_element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeAuxInfoGANSS_ID3_element>(new List<IeAuxInfoGANSS_ID3_element>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
    }
}
