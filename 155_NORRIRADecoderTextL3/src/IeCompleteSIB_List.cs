namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE Extension for IeCompleteSIB_List
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompleteSIB_List
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompleteSIB_List ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string strCount = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("CompleteSIB-List", string.Empty);
                foreach (var ieTemp in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strCount);
                    IeCompleteSIBshort.FormatIE(ieTemp, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
			
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompleteSIB_List ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompleteSIB_List ie)
        {
            return "CompleteSIB_List";
        }
    }
}
