using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// IeAntennaConfigurationPart2 module entity formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaConfigurationPart2
    {
        /// <summary>
        /// Formats the specified IE into the FormatData object.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAntennaConfigurationPart2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("CodebookSubsetRestriction", string.Format("{0}", ((ulong)ie.CodebookSubsetRestrictionMostSignificantWord << 32) + (ulong)ie.CodebookSubsetRestrictionLeastSignificantWord));
        }

        /// <summary>
        /// Returns a formatted string representation of an IE.
        /// </summary>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAntennaConfigurationPart2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the IE.
        /// </summary>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAntennaConfigurationPart2 ie)
        {
            return "IeAntennaConfigurationPart2";
        }
    } //end of IeAntennaConfigurationPart2 class
} //end of NORRIRA.Decoder.Text.Qualcomm namespace
