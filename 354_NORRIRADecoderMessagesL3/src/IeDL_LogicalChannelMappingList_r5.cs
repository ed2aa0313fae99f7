using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_LogicalChannelMappingList_r5
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r5> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var frameValue0 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) + 1;
                _sequence_1_size = (byte)frameValue0;
            }
            var _sequence_1_list = new List<IeDL_LogicalChannelMapping_r5>((int)(_sequence_1_size <= 2 ? _sequence_1_size : 2));
            for (var i = 0; (i < 2 && i < _sequence_1_size); i++)
            {
                var arrayElement = new IeDL_LogicalChannelMapping_r5();
                arrayElement.Decode(frame, cursor, context);
                _sequence_1_list.Add(arrayElement);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r5>(_sequence_1_list);
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r5> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_LogicalChannelMapping_r5>(new List<IeDL_LogicalChannelMapping_r5>());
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
