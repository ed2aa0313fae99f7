using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUTRAN_FDD_FrequencyList 
{

    ReadOnlyCollection<IeUTRAN_FDD_Frequency> m__sequence_1;
    public byte _sequence_1_size { get; internal set; }
    public ReadOnlyCollection<IeUTRAN_FDD_Frequency> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeUTRAN_FDD_Frequency>(new List<IeUTRAN_FDD_Frequency>())); } internal set { m__sequence_1 = value; } }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        {
            var itemsCap = _sequence_1_size <= 8 ? _sequence_1_size : 8;
            var items = new List<IeUTRAN_FDD_Frequency>(itemsCap);
            for(int i = 0; i < 8 && i < _sequence_1_size; ++i)
            {
                var tempVal = new IeUTRAN_FDD_Frequency();
                tempVal.Decode(frame, cursor, context);
                
                items.Add(tempVal);
            }
            _sequence_1 = new ReadOnlyCollection<IeUTRAN_FDD_Frequency>(items);
        }
    }
}

}
