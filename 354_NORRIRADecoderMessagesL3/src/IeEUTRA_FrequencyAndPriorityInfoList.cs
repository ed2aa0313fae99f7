using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeEUTRA_FrequencyAndPriorityInfoList
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo> _sequence_1
        {
            get
            {
                return m__sequence_1 ?? (m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo>(new System.Collections.Generic.List<IeEUTRA_FrequencyAndPriorityInfo>()));
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
_sequence_1_size = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
var listCollection_size = (int)_sequence_1_size > 8 ? 8 : _sequence_1_size;
var list_sequence_1 = new List<IeEUTRA_FrequencyAndPriorityInfo>(listCollection_size);
for (var i = 0; i < 8 && i < _sequence_1_size; i++)
{
var item = new IeEUTRA_FrequencyAndPriorityInfo();
item.Decode(frame,  cursor, context);
list_sequence_1.Add(item);
}
_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo>(list_sequence_1);
}
}
    }
}
