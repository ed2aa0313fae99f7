namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string DL_AddReconfTransChInfoListItemString = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(@"DL-AddReconfTransChInfoList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation val in ie._sequence_1)
                {
                    formatData.BeginArrayItem(DL_AddReconfTransChInfoListItemString);
                    NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInformation.FormatIE(val, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfoList ie)
        {
            return "DL_AddReconfTransChInfoList";
        }
    }
}
