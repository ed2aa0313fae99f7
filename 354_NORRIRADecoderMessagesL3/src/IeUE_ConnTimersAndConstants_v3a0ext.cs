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
public class IeUE_ConnTimersAndConstants_v3a0ext 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public N_312ext? Optionaln_312 { get; internal set; }
    public N_315ext? Optionaln_315 { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 2);
          BitmapOfOptionalFlags = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            int localTempVariable = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Optionaln_312 = (N_312ext)localTempVariable;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            int localTempVariable = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            Optionaln_315 = (N_315ext)localTempVariable;
        }

    }
}

}
