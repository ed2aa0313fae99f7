using System.CodeDom;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Provides the ability to format an IE for text logging.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_CommonAssistanceDataSupport
    {
        /// <summary>
        /// Formats this IE's data and stores it in a format data object.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <param name="formatData">The object that manages data to be formatted.</param>
        /// <param name="context">An object to track the context of the decode.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistanceDataSupport ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            /* Print the encoded information elements */
            if (ie.Optionalgnss_ReferenceTimeSupport != null)
            {
                formatData.BeginIE("gnss-ReferenceTimeSupport", IeGNSS_ReferenceTimeSupport.GetValueText(ie.Optionalgnss_ReferenceTimeSupport));
                NORRIRA.Decoder.Text.L3EpsLpp.IeGNSS_ReferenceTimeSupport.FormatIE(ie.Optionalgnss_ReferenceTimeSupport, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_ReferenceLocationSupport != null)
            {
                formatData.BeginIE("gnss-ReferenceLocationSupport", IeGNSS_ReferenceLocationSupport.GetValueText(ie.Optionalgnss_ReferenceLocationSupport));
                NORRIRA.Decoder.Text.L3EpsLpp.IeGNSS_ReferenceLocationSupport.FormatIE(ie.Optionalgnss_ReferenceLocationSupport, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_IonosphericModelSupport != null)
            {
                formatData.BeginIE("gnss-IonosphericModelSupport", IeGNSS_IonosphericModelSupport.GetValueText(ie.Optionalgnss_IonosphericModelSupport));
                NORRIRA.Decoder.Text.L3EpsLpp.IeGNSS_IonosphericModelSupport.FormatIE(ie.Optionalgnss_IonosphericModelSupport, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_EarthOrientationParametersSupport != null)
            {
                formatData.BeginIE("gnss-EarthOrientationParametersSupport", IeGNSS_EarthOrientationParametersSupport.GetValueText(ie.Optionalgnss_EarthOrientationParametersSupport));
                NORRIRA.Decoder.Text.L3EpsLpp.IeGNSS_EarthOrientationParametersSupport.FormatIE(ie.Optionalgnss_EarthOrientationParametersSupport, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        
        /// <summary>
        /// Returns the text in a format that can be displayed in a summary log field or similar.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>Returns a string that can be displayed.</returns>
        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistanceDataSupport ie)
        {
            /*  There is no specific value text format, just use the basic message type. */
            return string.Empty;
        }
        
        
        /// <summary>
        /// Returns the name of the IE to use in debug and logging output.
        /// </summary>
        /// <param name="ie">The IE being formatted.</param>
        /// <returns>Returns a string that names the IE to present to the user.</returns>
        public static string GetName(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistanceDataSupport ie)
        {
            return "GNSS_CommonAssistanceDataSupport";
        }
    }
}
