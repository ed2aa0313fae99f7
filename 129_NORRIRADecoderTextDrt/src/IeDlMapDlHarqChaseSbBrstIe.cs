namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeDlMapDlHarqChaseSbBrstIe. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDlHarqChaseSbBrstIe
    {
        /// <summary>
        /// Format IeDlMapDlHarqChaseSbBrstIe to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqChaseSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            // Log NumSubBurst
            formatData.AddField("NumSubBurst", ie.NumSubBurst);

            // Log NumAckChannel
            formatData.AddField("NumAckChannel", ie.NumAckChannel);

            // Log numberOfDlMapDlHarqChaseData
            formatData.AddField("numberOfDlMapDlHarqChaseData", ie.numberOfDlMapDlHarqChaseData);

            string arrayItemIndex = string.Empty;

            // If DlMapDlHarqChaseDataList is not null
            if (ie.DlMapDlHarqChaseDataList != null)
            {
                // Begin array for DlMapDlHarqChaseDataList
                formatData.BeginArray("DlMapDlHarqChaseDataList", string.Empty);

                foreach (var item in ie.DlMapDlHarqChaseDataList)
                {
                    // Begin array item for DlMapDlHarqChaseDataList
                    formatData.BeginArrayItem(arrayItemIndex);

                    formatData.BeginIE(IeDlMapDlHarqChaseData.GetName(item), IeDlMapDlHarqChaseData.GetValueText(item));
                    IeDlMapDlHarqChaseData.FormatIE(item, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqChaseSbBrstIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqChaseSbBrstIe ie)
        {
            return "IeDlMapDlHarqChaseSbBrst";
        }
    }
}
