using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeLoggedMeasInfoList_TDD128_vb50ext
{
    private ReadOnlyCollection<IeLoggedMeasInfo_TDD128_vb50ext> m__sequence_1;
    public byte _sequence_1_size
    {
        get;
        internal set;
    }    
    
    public ReadOnlyCollection<IeLoggedMeasInfo_TDD128_vb50ext> _sequence_1
    {
        get
        {
            if (m__sequence_1 == null)
            {
                m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasInfo_TDD128_vb50ext>(new List<IeLoggedMeasInfo_TDD128_vb50ext>());
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) + 1);
        System.Collections.Generic.List<IeLoggedMeasInfo_TDD128_vb50ext>  _sequence_1 = new System.Collections.Generic.List<IeLoggedMeasInfo_TDD128_vb50ext>(_sequence_1_size >128 ? 128: _sequence_1_size);
        for(int i = 0; i < _sequence_1_size && i < 128; i++)
        {
            IeLoggedMeasInfo_TDD128_vb50ext listItem = new IeLoggedMeasInfo_TDD128_vb50ext();
            listItem.Decode(frame, cursor, context);
            _sequence_1.Add(listItem);
        }
        this._sequence_1 = new ReadOnlyCollection<IeLoggedMeasInfo_TDD128_vb50ext>(_sequence_1);                
    }
}
}
