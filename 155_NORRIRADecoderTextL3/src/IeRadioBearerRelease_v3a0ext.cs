#pragma warning disable
/////////////////////////////////////////////////////////////////////////////
//  Generated Code - Regular code regeneration will destroy any changes
using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_v3a0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v3a0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.Optionalnew_DSCH_RNTI != null))
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v3a0ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v3a0ext ie)
        {
            return "RadioBearerRelease_v3a0ext";
        }
    }
}
#pragma warning restore
