namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_LogicalChannelMappingList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList ie, FormatData formatData, TextDecoderContext context)
        {
            String DL_LogicalChannelMappingList_item_str = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-LogicalChannelMappingList", string.Empty);

                foreach (var DL_LogicalChannelMappingList_item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(DL_LogicalChannelMappingList_item_str);
                    IeDL_LogicalChannelMapping.FormatIE(DL_LogicalChannelMappingList_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList ie)
        {
            return "DL_LogicalChannelMappingList";
        }
    }
}
