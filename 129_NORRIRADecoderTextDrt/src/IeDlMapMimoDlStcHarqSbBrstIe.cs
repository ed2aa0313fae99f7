namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeDlMapMimoDlStcHarqSbBrstIe. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlStcHarqSbBrstIe
    {
        /// <summary>
        /// Format IeDlMapMimoDlStcHarqSbBrstIe to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlStcHarqSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            // Log NumSubBurst
            formatData.AddField("NumSubBurst", ie.NumSubBurst);

            // Log NumAckChannel
            formatData.AddField("NumAckChannel", ie.NumAckChannel);

            // Log numberOfDlMapMimoDlStcHarqData
            formatData.AddField("numberOfDlMapMimoDlStcHarqData", ie.numberOfDlMapMimoDlStcHarqData);

            string arrayItemIndex = string.Empty;

            // If DlMapMimoDlStcHarqDataList is not null
            if (ie.DlMapMimoDlStcHarqDataList != null)
            {
                // Begin array for DlMapMimoDlStcHarqDataList
                formatData.BeginArray("DlMapMimoDlStcHarqDataList", string.Empty);

                foreach (var item in ie.DlMapMimoDlStcHarqDataList)
                {
                    // Begin array item for DlMapMimoDlStcHarqDataList
                    formatData.BeginArrayItem(arrayItemIndex);

                    formatData.BeginIE(IeDlMapMimoDlStcHarqData.GetName(item), IeDlMapMimoDlStcHarqData.GetValueText(item));
                    IeDlMapMimoDlStcHarqData.FormatIE(item, formatData, context);
                    formatData.EndIE();

                    // End array item
                    formatData.EndArrayItem();
                }

                // End array
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlStcHarqSbBrstIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlStcHarqSbBrstIe ie)
        {
            return "IeDlMapMimoDlStcHarqSbBrst";
        }
    }
}
