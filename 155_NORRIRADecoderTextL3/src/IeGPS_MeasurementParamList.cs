namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders the GPS-MeasurementParamList element as an array of GPS-MeasurementParam entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGPS_MeasurementParamList
    {
        /// <summary>
        /// Formats IE GPS-MeasurementParamList into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeGPS_MeasurementParamList"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_MeasurementParamList ie, FormatData formatData, TextDecoderContext context)
        {
            // Every item gets this same empty label, so entries are told apart only by position.
            string itemName = string.Empty;
            // A null list writes nothing, not even an empty array. An empty non-null list writes
            // the array with no items.
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GPS-MeasurementParamList", string.Empty);
                foreach (var _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    // Each parameter writes its fields inside its own array item, and
                    // BeginArrayItem and EndArrayItem must stay paired.
                    IeGPS_MeasurementParam.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeGPS_MeasurementParamList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeGPS_MeasurementParamList"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_MeasurementParamList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeGPS_MeasurementParamList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeGPS_MeasurementParamList"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_MeasurementParamList ie)
        {
            return "GPS_MeasurementParamList";
        }
    }
}
