namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyIndexForEnhancedMeas
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyIndexForEnhancedMeas ie, FormatData formatData, TextDecoderContext context)
        {
            #region Enum FrequencyIndexForEnhancedMeas
            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyIndexForEnhancedMeas ie)
        {
            string tempString = string.Empty;
            //FrequencyIndexForEnhancedMeas (Enumerated)
            tempString = string.Format("{0}", ie.FrequencyIndexForEnhancedMeas);
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyIndexForEnhancedMeas ie)
        {
            return "FrequencyIndexForEnhancedMeas";
        }
    }
}
