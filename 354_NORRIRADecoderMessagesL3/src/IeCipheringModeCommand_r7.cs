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
public class IeCipheringModeCommand_r7 
{

    public CipheringAlgorithm_r7 startRestart { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        startRestart = (CipheringAlgorithm_r7)temp;
    }
}

}
