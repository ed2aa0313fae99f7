namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders an r11 logged E-UTRA frequency entry as its EARFCN followed by a list of neighbour
    /// entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasEUTRAFreqInfo_r11
    {
        /// <summary>
        /// Formats IE LoggedMeasEUTRAFreqInfo-r11 into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeLoggedMeasEUTRAFreqInfo_r11"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            // earfcn is written without a null check and always comes before the neighbour list.
            formatData.BeginIE("earfcn", IeEARFCNRange.GetValueText(ie.earfcn));
            IeEARFCNRange.FormatIE(ie.earfcn, formatData, context);
            formatData.EndIE();
            // Every neighbour item gets this same empty label, so items are told apart only by
            // position.
            string itemName = string.Empty;
            // A null neighbour list writes no array at all. An empty non-null list writes the
            // array with no items.
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("loggedMeasEUTRAFreqNeighbourInfoList", string.Empty);
                foreach (var _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    // Each neighbour writes its fields inside its own array item. The Begin and
                    // End calls must stay paired.
                    IeLoggedMeasEUTRAFreqNeighbourInfo.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeLoggedMeasEUTRAFreqInfo_r11"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeLoggedMeasEUTRAFreqInfo_r11"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_r11 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeLoggedMeasEUTRAFreqInfo_r11"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeLoggedMeasEUTRAFreqInfo_r11"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_r11 ie)
        {
            return "LoggedMeasEUTRAFreqInfo_r11";
        }
    }
}
