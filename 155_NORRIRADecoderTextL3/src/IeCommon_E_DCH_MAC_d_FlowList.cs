using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommon_E_DCH_MAC_d_FlowList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_FlowList ie, FormatData formatData, TextDecoderContext context)
        {
            string strPrefix = "";
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("Common-E-DCH-MAC-d-FlowList", "");
                foreach (NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow v in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strPrefix);
                    v.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_FlowList ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_FlowList ie)
        {
            return "Common_E_DCH_MAC_d_FlowList";
        }
    }
}
