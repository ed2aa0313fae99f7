using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerOffsetInfoShort 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePowerOffsetInfoShort ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("referenceTFC", Text.L3.IeTFC_Value.GetValueText(ie.referenceTFC));
            Text.L3.IeTFC_Value.FormatIE(ie.referenceTFC, formatData, context);
            formatData.EndIE();

            string strModeSpecificInfo = string.Empty;
            {
                if (ie._choice_2 == 0) { strModeSpecificInfo = "fdd"; } else if (ie._choice_2 == 1) { strModeSpecificInfo = "tdd"; } else { strModeSpecificInfo = string.Format("ERROR Unknown choice"); }
                formatData.AddField("modeSpecificInfo", strModeSpecificInfo);
            }

            if (ie.OptionalfddgainFactorBetaC != null)
            {
                formatData.BeginIE("gainFactorBetaC", Text.L3.IeGainFactor.GetValueText(ie.OptionalfddgainFactorBetaC));
                Text.L3.IeGainFactor.FormatIE(ie.OptionalfddgainFactorBetaC, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("gainFactorBetaD", Text.L3.IeGainFactor.GetValueText(ie.gainFactorBetaD));
            Text.L3.IeGainFactor.FormatIE(ie.gainFactorBetaD, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePowerOffsetInfoShort ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePowerOffsetInfoShort ie)
        {
            return "PowerOffsetInfoShort";
        }
    }
}
