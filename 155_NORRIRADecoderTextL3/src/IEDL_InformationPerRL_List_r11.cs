namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_List_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-InformationPerRL-List-r11", string.Empty);
                foreach (var item1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeDL_InformationPerRL_r11.FormatIE(item1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r11 ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r11 ie)
        {
            return "DL_InformationPerRL_List_r11";
        }
    }

}
