using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHSDSCH_Info_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalharqInfo != null)
            {
                formatData.BeginIE("harqInfo", IeHARQ_Info_r7.GetValueText(ie.OptionalharqInfo));
                IeHARQ_Info_r7.FormatIE(ie.OptionalharqInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_MAC_HeaderType != null)
            {
                string dl_MAC_HeaderTypeValueText = string.Empty;

                if (ie.Optionaldl_MAC_HeaderType._choice_2 == 0)
                {
                    dl_MAC_HeaderTypeValueText = "mac-hs";
                }
                else if (ie.Optionaldl_MAC_HeaderType._choice_2 == 1)
                {
                    dl_MAC_HeaderTypeValueText = "mac-renbebex";
                }
                else
                {
                    dl_MAC_HeaderTypeValueText = "ERROR Unknown choice";
                }

                formatData.AddField("dl-MAC-HeaderType", dl_MAC_HeaderTypeValueText);
                if (ie.Optionaldl_MAC_HeaderType.Optionalmac_hs != null)
                {
                    formatData.BeginIE("mac-hs", IeAddOrReconfMAC_dFlow.GetValueText(ie.Optionaldl_MAC_HeaderType.Optionalmac_hs));
                    IeAddOrReconfMAC_dFlow.FormatIE(ie.Optionaldl_MAC_HeaderType.Optionalmac_hs, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null)
                {
                    formatData.BeginIE("mac-renbebex", IeAddOrReconfMAC_renbebex_ReordQ.GetValueText(ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex));
                    IeAddOrReconfMAC_renbebex_ReordQ.FormatIE(ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info_r7 ie)
        {
            return "HSDSCH_Info_r7";
        }
    }
}
