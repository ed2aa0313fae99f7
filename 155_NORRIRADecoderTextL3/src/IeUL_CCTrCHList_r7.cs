namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_CCTrCHList_r7
    {
        public static void FormatIE(this Messages.L3.IeUL_CCTrCHList_r7 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string ieName = string.Empty;

            if (ie._sequence_1 != null)
            {
                /* Begining of a list formatting */
                formatData.BeginArray("UL-CCTrCHList-r7", string.Empty);

                foreach (Messages.L3.IeUL_CCTrCH_r7 item in ie._sequence_1)
                {
                    /* Begining of formatting a list item */
                    formatData.BeginArrayItem(ieName);

                    IeUL_CCTrCH_r7.FormatIE(item, formatData, context);

                    /* End of formatting a list item */
                    formatData.EndArrayItem();
                }

                /* End of a list formatting */
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeUL_CCTrCHList_r7 ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeUL_CCTrCHList_r7 ie)
        {
            return "UL_CCTrCHList_r7";
        }
    }
}
