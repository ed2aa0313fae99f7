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
public class IeInterRATHandoverInfo_v8b0ext_IEs 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext Optionalue_RadioAccessCapabilityInfo { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp = new IeUE_RadioAccessCapabilityInfo_TDD128_v8b0ext();
            temp.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabilityInfo = temp;
        }

    }
}

}
