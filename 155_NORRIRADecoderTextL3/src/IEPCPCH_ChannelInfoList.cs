namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePCPCH_ChannelInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePCPCH_ChannelInfoList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PCPCH-ChannelInfoList", string.Empty);
                foreach (var item1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IePCPCH_ChannelInfo.FormatIE(item1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePCPCH_ChannelInfoList ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePCPCH_ChannelInfoList ie)
        {
            return "PCPCH_ChannelInfoList";
        }
    }

}
