using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreqParameter_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("nonUsedFreqThreshold", IeThreshold_r6.GetValueText(ie.nonUsedFreqThreshold));
            IeThreshold_r6.FormatIE(ie.nonUsedFreqThreshold, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("nonUsedFreqW", IeW.GetValueText(ie.nonUsedFreqW));
            IeW.FormatIE(ie.nonUsedFreqW, formatData, context);
            formatData.EndIE();
            
            if (ie.OptionalnonUsedFreqTriggeringConditionDetectedCells != null)
            {
                formatData.BeginIE("nonUsedFreqTriggeringConditionDetectedCells: true", IeDummyIE.GetValueText(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells));
                IeDummyIE.FormatIE(ie.OptionalnonUsedFreqTriggeringConditionDetectedCells, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeCellInfoListToBeExcluded.GetValueText(ie.Optionaldummy));
                IeCellInfoListToBeExcluded.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r11 ie)
        {
            return "NonUsedFreqParameter_r11";
        }
    }
}
