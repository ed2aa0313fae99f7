namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders the UE-Positioning-EventParamList element as an array of UE-Positioning-EventParam
    /// entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_EventParamList
    {
        /// <summary>
        /// Formats IE UE-Positioning-EventParamList into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_EventParamList"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParamList ie, FormatData formatData, TextDecoderContext context)
        {
            // Every item gets this same empty label, so entries are told apart only by their
            // order.
            string itemName = string.Empty;
            // A null list writes nothing, not even an empty array. An empty non-null list writes
            // the array with no items.
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-Positioning-EventParamList", string.Empty);
                foreach (var _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    // Each event parameter writes its own fields between BeginArrayItem and
                    // EndArrayItem, so those calls must stay paired.
                    IeUE_Positioning_EventParam.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeUE_Positioning_EventParamList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_EventParamList"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParamList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeUE_Positioning_EventParamList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_EventParamList"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParamList ie)
        {
            return "UE_Positioning_EventParamList";
        }
    }
}
