using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeCallingPartyBcdNumberOctet3a
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCallingPartyBcdNumberOctet3a
    {
        /// <summary>
        /// Format a value of type IeCallingPartyBcdNumberOctet3a
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumberOctet3a ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Presentation indicator", string.Format("({0}) {1}", ie.PresentationIndicator, NORRIRA.Decoder.Text.L3.Tables.PresentationIndicatorTable.Lookup(ie.PresentationIndicator)));
            formatData.AddField("Screening indicator", string.Format("({0}) {1}", ie.ScreeningIndicator, NORRIRA.Decoder.Text.L3.Tables.ScreeningIndicatorTable.Lookup(ie.ScreeningIndicator)));
        }

        /// <summary>
        /// Get a value string for the ie IeCallingPartyBcdNumberOctet3a
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumberOctet3a ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeCallingPartyBcdNumberOctet3a
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCallingPartyBcdNumberOctet3a ie)
        {
            return "CallingPartyBcdNumberOctet3a";
        }
    }
}
