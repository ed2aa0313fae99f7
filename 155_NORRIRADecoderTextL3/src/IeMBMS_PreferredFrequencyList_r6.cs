namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PreferredFrequencyList_r6
    {
        public static void FormatIE(this Messages.L3.IeMBMS_PreferredFrequencyList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldName = string.Empty;

            #pragma warning disable 162
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-PreferredFrequencyList-r6", string.Empty);
                foreach (var sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(fieldName);
                    sequence_1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #pragma warning restore 162
        }

        public static string GetValueText(this Messages.L3.IeMBMS_PreferredFrequencyList_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeMBMS_PreferredFrequencyList_r6 ie)
        {
            return "MBMS_PreferredFrequencyList_r6";
        }
    }
}
