using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeNAS_SystemInformationGSM_MAP class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNAS_SystemInformationGSM_MAP
    {
        /// <summary>
        /// Format an instance of the IeNAS_SystemInformationGSM_MAP class.
        /// </summary>
        /// <param name="ie">Reference to the original IeNAS_SystemInformationGSM_MAP object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNAS_SystemInformationGSM_MAP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCnCommonGsmMapNasSystemInformation.GetName(ie.info), IeCnCommonGsmMapNasSystemInformation.GetValueText(ie.info));
            IeCnCommonGsmMapNasSystemInformation.FormatIE(ie.info, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeNAS_SystemInformationGSM_MAP class.
        /// </summary>
        /// <param name="ie">Reference to the original IeNAS_SystemInformationGSM_MAP object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNAS_SystemInformationGSM_MAP ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeNAS_SystemInformationGSM_MAP object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNAS_SystemInformationGSM_MAP ie)
        {
            return "NAS system information GSM-MAP";
        }
    }
}
