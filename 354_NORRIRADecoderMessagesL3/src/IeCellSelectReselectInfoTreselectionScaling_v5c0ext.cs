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
public class IeCellSelectReselectInfoTreselectionScaling_v5c0ext 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeT_CRMax Optionalnon_HCS_t_CR_Max { get; internal set; }
    public IeSpeedDependentScalingFactor OptionalspeedDependentScalingFactor { get; internal set; }
    public IeTreselectionScalingFactor OptionalinterFrequencyTreselectionScalingFactor { get; internal set; }
    public IeTreselectionScalingFactor OptionalinterRATTreselectionScalingFactor { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 4);
          BitmapOfOptionalFlags = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp = new IeT_CRMax();
            temp.Decode(frame, cursor, context);
            Optionalnon_HCS_t_CR_Max = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var temp = new IeSpeedDependentScalingFactor();
            temp.Decode(frame, cursor, context);
            OptionalspeedDependentScalingFactor = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            var temp = new IeTreselectionScalingFactor();
            temp.Decode(frame, cursor, context);
            OptionalinterFrequencyTreselectionScalingFactor = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            var temp = new IeTreselectionScalingFactor();
            temp.Decode(frame, cursor, context);
            OptionalinterRATTreselectionScalingFactor = temp;
        }

    }
}

}
