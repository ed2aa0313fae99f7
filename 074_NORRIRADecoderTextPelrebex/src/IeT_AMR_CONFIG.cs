using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AMR_CONFIG
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_CONFIG ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("valid", ie.valid);
            formatData.AddField("multiRateSpeechVersion", ie.multiRateSpeechVersion);
            formatData.AddField("noiseSuppression", ie.noiseSuppression);
            formatData.BeginIE("activeCodeSet", IeT_AMR_ACS.GetValueText(ie.activeCodeSet));
            IeT_AMR_ACS.FormatIE(ie.activeCodeSet, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("codecMode", IeT_AMR_CM.GetValueText(ie.codecMode));
            IeT_AMR_CM.FormatIE(ie.codecMode, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("thresholdList", IeT_AMR_THR_LIST.GetValueText(ie.thresholdList));
            IeT_AMR_THR_LIST.FormatIE(ie.thresholdList, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("hysteresisList", IeT_AMR_HYST_LIST.GetValueText(ie.hysteresisList));
            IeT_AMR_HYST_LIST.FormatIE(ie.hysteresisList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_CONFIG ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_CONFIG ie)
        {
            return "AmrConfig";
        }

    }
}
