using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeAssistanceDataSupportList text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeAssistanceDataSupportList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAssistanceDataSupportList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("GNSS Common Assistance Data Support", IeGNSS_CommonAssistanceDataSupport.GetValueText(ie.gnss_CommonAssistanceDataSupport));
            IeGNSS_CommonAssistanceDataSupport.FormatIE(ie.gnss_CommonAssistanceDataSupport, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("GNSS Generic Assistance Data Support", IeGNSS_GenericAssistanceDataSupport.GetValueText(ie.gnss_GenericAssistanceDataSupport));
            IeGNSS_GenericAssistanceDataSupport.FormatIE(ie.gnss_GenericAssistanceDataSupport, formatData, context);
            formatData.EndIE();

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeAssistanceDataSupportList"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAssistanceDataSupportList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeAssistanceDataSupportList"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAssistanceDataSupportList ie)
        {
            return "IeAssistanceDataSupportList";
        }
    }
}
