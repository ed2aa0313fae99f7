using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_SystemInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_SystemInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_ScramblingCode != null)
            {
                formatData.BeginIE("dl-ScramblingCode", ie.Optionaldl_ScramblingCode.GetValueText());
                ie.Optionaldl_ScramblingCode.FormatIE(formatData, context);
                formatData.EndIE();
            }

            String strValue = "";
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("hS-SCCHChannelisationCodeInfo", "");
                foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes v in ie._sequence_1)
                {
                    strValue = String.Format("{0}", v.HS_SCCH_Codes);
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_SystemInfo ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_SystemInfo ie)
        {
            return "HS_SCCH_SystemInfo";
        }
    }
}
