using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: MIMO_PilotConfiguration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeMIMO_PilotConfiguration
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) MIMO_PilotConfiguration
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIMO_PilotConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            string optional_IE_value_string = string.Empty;
            if (ie._choice_2 == 0)
                optional_IE_value_string = "normalPattern";
            else if (ie._choice_2 == 1)
                optional_IE_value_string = "diversityPattern";
            else
                optional_IE_value_string = "ERROR Unknown choice";
            formatData.AddField("secondCPICH-Pattern", optional_IE_value_string);
            if (ie.OptionaldiversityPatternchannelisationCode != null)
            {
                formatData.BeginIE("channelisationCode", IeChannelisationCode256.GetValueText(ie.OptionaldiversityPatternchannelisationCode));
                ie.OptionaldiversityPatternchannelisationCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéMIMO_PilotConfiguration object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIMO_PilotConfiguration ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIMO_PilotConfiguration ie)
        {
            return "MIMO_PilotConfiguration";
        }

        #endregion
    }
}
