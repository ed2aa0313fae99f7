using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Formatter for IePreRegistrationZoneIdHRPD
    /// </summary>
    /// <generatedoncl />
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePreRegistrationZoneIdHRPD
    {
        /// <summary>
        /// Formats IePreRegistrationZoneIdHRPD
        /// </summary>
        /// <param name="ie">object to format</param>
        /// <param name="formatData">format output writer</param>
        /// <param name="context">caller context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePreRegistrationZoneIdHRPD ie, FormatData formatData, TextDecoderContext context)
        {
        }
        /// <summary>
        /// Gets value text for IePreRegistrationZoneIdHRPD
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePreRegistrationZoneIdHRPD ie)
        {
            string result = string.Empty;
            // Implicit value
            result = ie.PreRegistrationZoneIdHRPD.ToString();
            return result;
        }
        /// <summary>
        /// Gets IE name for IePreRegistrationZoneIdHRPD
        /// </summary>
        /// <param name="ie">object to get</param>
        /// <returns>IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePreRegistrationZoneIdHRPD ie)
        {
            return IePreRegistrationZoneIdHRPDName;
        }
    }
}
