using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_DED_MEAS_RESULT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_MEAS_RESULT ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalenhancedDedicatedMeas != null)
            {
                formatData.BeginIE("enhancedDedicatedMeas", IeT_DED_ENH_MEAS_RESULT.GetValueText(ie.OptionalenhancedDedicatedMeas));
                IeT_DED_ENH_MEAS_RESULT.FormatIE(ie.OptionalenhancedDedicatedMeas, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnormalDedicatedMeas != null)
            {
                formatData.BeginIE("normalDedicatedMeas", IeT_DED_NORM_MEAS_RESULT.GetValueText(ie.OptionalnormalDedicatedMeas));
                IeT_DED_NORM_MEAS_RESULT.FormatIE(ie.OptionalnormalDedicatedMeas, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_MEAS_RESULT ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_MEAS_RESULT ie)
        {
            return "Ded_Meas_Result";
        }

    }
}
