namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFDD_UMTS_Frequency_List
    {
        public static void FormatIE(this Messages.L3.IeFDD_UMTS_Frequency_List ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string ieName = string.Empty;

            if (ie._sequence_1 != null)
            {
                /* Begining of a list formatting */
                formatData.BeginArray("FDD-UMTS-Frequency-List", string.Empty);

                foreach (Messages.L3.IeFrequencyInfoFDD item in ie._sequence_1)
                {
                    /* Begining of formatting a list item */
                    formatData.BeginArrayItem(ieName);

                    IeFrequencyInfoFDD.FormatIE(item, formatData, context);

                    /* End of formatting a list item */
                    formatData.EndArrayItem();
                }

                /* End of a list formatting */
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeFDD_UMTS_Frequency_List ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeFDD_UMTS_Frequency_List ie)
        {
            return "FDD_UMTS_Frequency_List";
        }
    }
}
