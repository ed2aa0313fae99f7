namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_LogicalChannelMappingList_r5
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList_r5 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string element = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("DL-LogicalChannelMappingList-r5", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r5 element1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(element);
                    IeDL_LogicalChannelMapping_r5.FormatIE(element1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList_r5 ie)
        {
            return "DL_LogicalChannelMappingList_r5";
        }
    }
}
