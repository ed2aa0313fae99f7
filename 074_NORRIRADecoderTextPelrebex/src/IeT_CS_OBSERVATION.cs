using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_CS_OBSERVATION
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CS_OBSERVATION ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ferFull", IeT_FER.GetValueText(ie.ferFull));
            IeT_FER.FormatIE(ie.ferFull, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ferSub", IeT_FER.GetValueText(ie.ferSub));
            IeT_FER.FormatIE(ie.ferSub, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("txPower", IeT_TXPWR.GetValueText(ie.txPower));
            IeT_TXPWR.FormatIE(ie.txPower, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("timingAdvance", IeT_TIMING_ADVANCE.GetValueText(ie.timingAdvance));
            IeT_TIMING_ADVANCE.FormatIE(ie.timingAdvance, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CS_OBSERVATION ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CS_OBSERVATION ie)
        {
            return "CS_Observation";
        }

    }
}
