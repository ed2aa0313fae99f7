using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCCPCH_ChannelisationCodeList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_ChannelisationCodeList ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("SCCPCH-ChannelisationCodeList", string.Empty);
                foreach (var __item in ie._sequence_1)
                {
                    text = string.Format("{0}", SCCPCH_ChannelisationCodeTable.Lookup(__item));
                    formatData.BeginArrayItem(text);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_ChannelisationCodeList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_ChannelisationCodeList ie)
        {
            return "SCCPCH_ChannelisationCodeList";
        }
    }
}
