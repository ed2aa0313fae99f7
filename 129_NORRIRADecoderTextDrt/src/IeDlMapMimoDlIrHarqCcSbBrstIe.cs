namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeDlMapMimoDlIrHarqCcSbBrstIe. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlIrHarqCcSbBrstIe
    {
        /// <summary>
        /// Format IeDlMapMimoDlIrHarqCcSbBrstIe to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            // Log NumSubBurst
            formatData.AddField("NumSubBurst", ie.NumSubBurst);

            // Log NumAckChannel
            formatData.AddField("NumAckChannel", ie.NumAckChannel);

            // Log numberOfDlMapMimoDlIrHarqCcData
            formatData.AddField("numberOfDlMapMimoDlIrHarqCcData", ie.numberOfDlMapMimoDlIrHarqCcData);

            string arrayItemIndex = string.Empty;

            // If DlMapMimoDlIrHarqCcDataList is not null
            if (ie.DlMapMimoDlIrHarqCcDataList != null)
            {
                // Begin array for DlMapMimoDlIrHarqCcDataList
                formatData.BeginArray("DlMapMimoDlIrHarqCcDataList", string.Empty);

                foreach (var item in ie.DlMapMimoDlIrHarqCcDataList)
                {
                    // Begin array item for DlMapMimoDlIrHarqCcDataList
                    formatData.BeginArrayItem(arrayItemIndex);

                    formatData.BeginIE(IeDlMapMimoDlIrHarqCcData.GetName(item), IeDlMapMimoDlIrHarqCcData.GetValueText(item));
                    IeDlMapMimoDlIrHarqCcData.FormatIE(item, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlIrHarqCcSbBrstIe ie)
        {
            return "IeDlMapMimoDlIrHarqCcSbBrst";
        }
    }
}
