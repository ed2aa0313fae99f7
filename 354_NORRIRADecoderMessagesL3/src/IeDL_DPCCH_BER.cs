using System;
using System.CodeDom.Compiler;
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
public class IeDL_DPCCH_BER 
{

    public byte DL_DPCCH_BER { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        DL_DPCCH_BER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
    }
}

}
