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
public class IeDL_PhysChCapabilityFDD_v380ext 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public SupportOfDedicatedPilotsForChEstimation? Optionaldummy { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            int localTempVariable = 0;
            Optionaldummy = (SupportOfDedicatedPilotsForChEstimation)localTempVariable;
        }

    }
}

}
