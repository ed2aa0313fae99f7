using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggingMeasurementConfiguration_r11_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggingMeasurementConfiguration_r11_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalloggedMeasurementsConfigurationInfo != null)
            {
                formatData.BeginIE("loggedMeasurementsConfigurationInfo", IeLoggedMeasurementsConfigurationInfo_r11.GetValueText(ie.OptionalloggedMeasurementsConfigurationInfo));
                IeLoggedMeasurementsConfigurationInfo_r11.FormatIE(ie.OptionalloggedMeasurementsConfigurationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedANRConfigurationInfo != null)
            {
                formatData.BeginIE("loggedANRConfigurationInfo", IeLoggedANRConfigurationInfo.GetValueText(ie.OptionalloggedANRConfigurationInfo));
                IeLoggedANRConfigurationInfo.FormatIE(ie.OptionalloggedANRConfigurationInfo, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggingMeasurementConfiguration_r11_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggingMeasurementConfiguration_r11_IEs ie)
        {
            return "LoggingMeasurementConfiguration_r11_IEs";
        }
    }
}
