namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGANSSInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            String DGANSSInfoList_item_str = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DGANSSInfoList", string.Empty);

                foreach (var DGANSSInfoList_item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(DGANSSInfoList_item_str);
                    IeDGANSSInfo.FormatIE(DGANSSInfoList_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList ie)
        {
            return "DGANSSInfoList";
        }
    }
}
