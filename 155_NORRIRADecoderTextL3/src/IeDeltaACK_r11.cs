namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A simple value element with no child fields. FormatIE writes nothing, and the content comes
    /// only from GetValueText.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaACK_r11
    {
        /// <summary>
        /// Formats IE DeltaACK-r11 into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeDeltaACK_r11"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaACK_r11 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Returns the value of the <see cref="IeDeltaACK_r11"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeDeltaACK_r11"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaACK_r11 ie)
        {
            string sTemp = string.Empty;
            // string.Format with "{0}" gives the member's ToString text under the current culture,
            // and an empty string if the member is null.
            sTemp = string.Format("{0}", ie.DeltaACK_r11);
            return sTemp;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeDeltaACK_r11"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeDeltaACK_r11"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaACK_r11 ie)
        {
            // The name uses underscores, matching the class name.
            return "DeltaACK_r11";
        }
    }
}
