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
public class IeRB_WithPDCP_InfoList
{
    private ReadOnlyCollection<IeRB_WithPDCP_Info> m__sequence_1;
    public byte _sequence_1_size
    {
        get;
        internal set;
    }    
    
    public ReadOnlyCollection<IeRB_WithPDCP_Info> _sequence_1
    {
        get
        {
            if (m__sequence_1 == null)
            {
                m__sequence_1 = new ReadOnlyCollection<IeRB_WithPDCP_Info>(new List<IeRB_WithPDCP_Info>());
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
        _sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
        System.Collections.Generic.List<IeRB_WithPDCP_Info>  _sequence_1 = new System.Collections.Generic.List<IeRB_WithPDCP_Info>(_sequence_1_size >27 ? 27: _sequence_1_size);
        for(int i = 0; i < _sequence_1_size && i < 27; i++)
        {
            IeRB_WithPDCP_Info listItem = new IeRB_WithPDCP_Info();
            listItem.Decode(frame, cursor, context);
            _sequence_1.Add(listItem);
        }
        this._sequence_1 = new ReadOnlyCollection<IeRB_WithPDCP_Info>(_sequence_1);                
    }
}
}
