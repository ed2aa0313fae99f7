using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeTMSI_and_LAI_GSM_MAP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTMSI_and_LAI_GSM_MAP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("tmsi", IeTMSI_GSM_MAP.GetValueText(ie.tmsi));
            IeTMSI_GSM_MAP.FormatIE(ie.tmsi, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("lai", IeLAI.GetValueText(ie.lai));
            IeLAI.FormatIE(ie.lai, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTMSI_and_LAI_GSM_MAP ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTMSI_and_LAI_GSM_MAP ie)
        {
            return "TMSI_and_LAI_GSM_MAP";
        }
    }
}
