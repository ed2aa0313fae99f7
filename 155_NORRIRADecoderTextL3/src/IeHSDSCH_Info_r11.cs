using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHSDSCH_Info_r11
    {
        public static void FormatIE(this Decoder.Messages.L3.IeHSDSCH_Info_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalharqInfo != null)
            {
                formatData.BeginIE("harqInfo", IeHARQ_Info_r11.GetValueText(ie.OptionalharqInfo));
                IeHARQ_Info_r11.FormatIE(ie.OptionalharqInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_MAC_HeaderType != null)
            {
                string choice;
                if (ie.Optionaldl_MAC_HeaderType._choice_2 == (byte)Decoder.Messages.L3.IeHSDSCH_Info_r11.Choices.mac_hs)
                {
                    choice = "mac-hs";
                }
                else if (ie.Optionaldl_MAC_HeaderType._choice_2 == (byte)Decoder.Messages.L3.IeHSDSCH_Info_r11.Choices.mac_renbebex)
                {
                    choice = "mac-renbebex";
                }
                else
                {
                    choice = "ERROR Unknown choice";
                }
                formatData.AddField("dl-MAC-HeaderType", choice);
                if (ie.Optionaldl_MAC_HeaderType.Optionalmac_hs != null)
                {
                    formatData.BeginIE("mac-hs", IeAddOrReconfMAC_dFlow.GetValueText(ie.Optionaldl_MAC_HeaderType.Optionalmac_hs));
                    IeAddOrReconfMAC_dFlow.FormatIE(ie.Optionaldl_MAC_HeaderType.Optionalmac_hs, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null)
                {
                    formatData.BeginIE("mac-renbebex", IeAddOrReconfMAC_renbebex_ReordQ_r11.GetValueText(ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex));
                    IeAddOrReconfMAC_renbebex_ReordQ_r11.FormatIE(ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeHSDSCH_Info_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeHSDSCH_Info_r11 ie)
        {
            return "HSDSCH_Info_r11";
        }
    }
}
