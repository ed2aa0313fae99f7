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
    public static class IeUEInformationRequest_r11_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUEInformationRequest_r11_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalloggedMeasReportRequest != null)
            {
                formatData.BeginIE("loggedMeasReportRequest: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalloggedMeasReportRequest));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalloggedMeasReportRequest, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalloggedANRReportRequest != null)
            {
                formatData.BeginIE("loggedANRReportRequest: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalloggedANRReportRequest));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalloggedANRReportRequest, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalconnectionEstablishmentFailureRequest != null)
            {
                formatData.BeginIE("connectionEstablishmentFailureRequest: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalconnectionEstablishmentFailureRequest));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalconnectionEstablishmentFailureRequest, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUEInformationRequest_r11_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUEInformationRequest_r11_IEs ie)
        {
            return "UEInformationRequest_r11_IEs";
        }
    }
}
