using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Formatter for IeUplinkPowerControlCommonSCell_v1130
    /// </summary>
    /// <generatedoncl />
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeUplinkPowerControlCommonSCell_v1130
    {
        /// <summary>
        /// Formats IeUplinkPowerControlCommonSCell_v1130
        /// </summary>
        /// <param name="ie">object to format</param>
        /// <param name="formatData">format output writer</param>
        /// <param name="context">caller context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommonSCell_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            // deltaPreambleMsg3_r11 (ENUMERATED)
            formatData.AddField(deltaPreambleMsg3_r11Name, ie.deltaPreambleMsg3_r11);
        }
        /// <summary>
        /// Gets value text for IeUplinkPowerControlCommonSCell_v1130
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommonSCell_v1130 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets IE name for IeUplinkPowerControlCommonSCell_v1130
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlCommonSCell_v1130 ie)
        {
            return IeUplinkPowerControlCommonSCell_v1130Name;
        }
    }
}
