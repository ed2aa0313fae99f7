using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeNon_allowedTFC_List
    {
        private global::System.Collections.ObjectModel.ReadOnlyCollection<IeTFC_Value> m__sequence_1;

        public ushort _sequence_1_size { get; internal set; }

        public global::System.Collections.ObjectModel.ReadOnlyCollection<IeTFC_Value> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeTFC_Value>(new global::System.Collections.Generic.List<IeTFC_Value>());
                }
                return m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }

        }
        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
            global::System.Collections.Generic.List<IeTFC_Value> __sequence_1 = new global::System.Collections.Generic.List<IeTFC_Value>((1024 < _sequence_1_size) ? 1024 : (int) _sequence_1_size);
            
            for (int _sequence_1Counter = 0; (_sequence_1Counter < 1024) && (_sequence_1Counter < _sequence_1_size); _sequence_1Counter++)
            {
                IeTFC_Value a_sequence_1Element = new IeTFC_Value();
                a_sequence_1Element.Decode(frame, cursor, context);
                __sequence_1.Add(a_sequence_1Element);
            }

            _sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeTFC_Value>(__sequence_1);
        }

    }
}
