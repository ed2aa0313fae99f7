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
    public class IeAdditionalMeasurementID_List
    {
        public byte _sequence_1_size { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity> _sequence_1
        {
            get
            {
                return m__sequence_1 ?? (m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity>(new System.Collections.Generic.List<IeMeasurementIdentity>()));
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
_sequence_1_size = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1));
var listCollection_size = (int)_sequence_1_size > 4 ? 4 : _sequence_1_size;
var list_sequence_1 = new List<IeMeasurementIdentity>(listCollection_size);
for (var i = 0; i < 4 && i < _sequence_1_size; i++)
{
var item = new IeMeasurementIdentity();
item.Decode(frame,  cursor, context);
list_sequence_1.Add(item);
}
_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMeasurementIdentity>(list_sequence_1);
}
}
    }
}
