namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders the ReplacedPDSCH-CodeInfoList element as an array of ReplacedPDSCH-CodeInfo
    /// entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeReplacedPDSCH_CodeInfoList
    {
        /// <summary>
        /// Formats IE ReplacedPDSCH-CodeInfoList into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeReplacedPDSCH_CodeInfoList"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReplacedPDSCH_CodeInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            // Every array item gets this same empty label, so entries are told apart only by their
            // position in the array.
            string itemName = string.Empty;
            // A null list writes nothing, not even an empty array. A non-null empty list writes
            // the array with no items.
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("ReplacedPDSCH-CodeInfoList", string.Empty);
                foreach (var _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    // The item writes its own fields inside the array item. BeginArrayItem and
                    // EndArrayItem must stay paired around this call.
                    IeReplacedPDSCH_CodeInfo.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeReplacedPDSCH_CodeInfoList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeReplacedPDSCH_CodeInfoList"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReplacedPDSCH_CodeInfoList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeReplacedPDSCH_CodeInfoList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeReplacedPDSCH_CodeInfoList"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReplacedPDSCH_CodeInfoList ie)
        {
            return "ReplacedPDSCH_CodeInfoList";
        }
    }
}
