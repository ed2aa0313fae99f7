#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectReselectInfoTreselectionScaling_v5c0ext
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoTreselectionScaling_v5c0ext ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // optional
            if(ie.Optionalnon_HCS_t_CR_Max!=null)
            {
                formatData.BeginIE("non-HCS-t-CR-Max", IeT_CRMax.GetValueText(ie.Optionalnon_HCS_t_CR_Max));
                IeT_CRMax.FormatIE(
                  ie.Optionalnon_HCS_t_CR_Max, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionalspeedDependentScalingFactor!=null)
            {
                formatData.BeginIE("speedDependentScalingFactor", IeSpeedDependentScalingFactor.GetValueText(ie.OptionalspeedDependentScalingFactor));
                IeSpeedDependentScalingFactor.FormatIE(
                  ie.OptionalspeedDependentScalingFactor, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionalinterFrequencyTreselectionScalingFactor!=null)
            {
                formatData.BeginIE("interFrequencyTreselectionScalingFactor", IeTreselectionScalingFactor.GetValueText(ie.OptionalinterFrequencyTreselectionScalingFactor));
                IeTreselectionScalingFactor.FormatIE(
                  ie.OptionalinterFrequencyTreselectionScalingFactor, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
            // optional
            if(ie.OptionalinterRATTreselectionScalingFactor!=null)
            {
                formatData.BeginIE("interRATTreselectionScalingFactor", IeTreselectionScalingFactor.GetValueText(ie.OptionalinterRATTreselectionScalingFactor));
                IeTreselectionScalingFactor.FormatIE(
                  ie.OptionalinterRATTreselectionScalingFactor, 
                  formatData, 
                  context
                );
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoTreselectionScaling_v5c0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoTreselectionScaling_v5c0ext ie) => 
          "CellSelectReselectInfoTreselectionScaling_v5c0ext";
    }
}
#pragma warning restore 162
