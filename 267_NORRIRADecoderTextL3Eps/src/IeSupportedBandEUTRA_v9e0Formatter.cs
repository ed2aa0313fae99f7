using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Formatter for IeSupportedBandEUTRA_v9e0
    /// </summary>
    /// <generatedoncl />
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeSupportedBandEUTRA_v9e0
    {
        /// <summary>
        /// Formats IeSupportedBandEUTRA_v9e0
        /// </summary>
        /// <param name="ie">object to format</param>
        /// <param name="formatData">format output writer</param>
        /// <param name="context">caller context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandEUTRA_v9e0 ie, FormatData formatData, TextDecoderContext context)
        {
            // OptionalbandEUTRA_v9e0 (INTEGER)
            if (ie.OptionalbandEUTRA_v9e0 != null)
            {
                formatData.BeginIE(OptionalbandEUTRA_v9e0Name, ie.OptionalbandEUTRA_v9e0.GetValueText());
                IeFreqBandIndicator_v9e0.FormatIE(ie.OptionalbandEUTRA_v9e0, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets value text for IeSupportedBandEUTRA_v9e0
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandEUTRA_v9e0 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets IE name for IeSupportedBandEUTRA_v9e0
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandEUTRA_v9e0 ie)
        {
            return IeSupportedBandEUTRA_v9e0Name;
        }
    }
}
