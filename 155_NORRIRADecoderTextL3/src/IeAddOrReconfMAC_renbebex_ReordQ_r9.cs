using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddOrReconfMAC_renbebex_ReordQ_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmac_renbebex_AddReconfQueue_List != null)
            {
                formatData.BeginIE("mac-renbebex-AddReconfQueue-List", IeMAC_renbebex_AddReconfReordQ_List_r9.GetValueText(ie.Optionalmac_renbebex_AddReconfQueue_List));
                IeMAC_renbebex_AddReconfReordQ_List_r9.FormatIE(ie.Optionalmac_renbebex_AddReconfQueue_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ_r9 ie)
        {
            return "AddOrReconfMAC_renbebex_ReordQ_r9";
        }
    }
}
