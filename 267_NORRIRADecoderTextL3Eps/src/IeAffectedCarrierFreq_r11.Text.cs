using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// This class contains a set of extension methods to decode IEs.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAffectedCarrierFreq_r11
    {
        /// <summary>
        /// This method decodes an IE of type IeAffectedCarrierFreq_r11 into text.
        /// </summary>
        /// <param name="ie">
        /// An IE of type IeAffectedCarrierFreq_r11
        /// </param>
        /// <param name="formatData">
        /// Format data
        /// </param>
        /// <param name="context">
        /// The decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreq_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            formatData.BeginIE("carrierFreq_r11", ie.carrierFreq_r11.GetValueText());
            IeMeasObjectId.FormatIE(ie.carrierFreq_r11, formatData, context);
            formatData.EndIE();
            switch (ie.interferenceDirection_r11)
            {
                case 0:
                    tempString = "other";
                    break;
                case 1:
                    tempString = "utra";
                    break;
                case 2:
                    tempString = "eutra";
                    break;
                case 3:
                    tempString = "both";
                    break;
                default:
                    tempString = "Unknown";
                    break;
            }

            formatData.AddField("interferenceDirection_r11", tempString);
        }

        /// <summary>
        /// This function returns a formatted string for IeAffectedCarrierFreq_r11
        /// </summary>
        /// <param name="ie">
        /// An IE of type IeAffectedCarrierFreq_r11
        /// </param>
        /// <returns>Formatted string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreq_r11 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function returns the IE name associated with this IE.
        /// </summary>
        /// <param name="ie">
        /// An IE of type IeAffectedCarrierFreq_r11
        /// </param>
        /// <returns>
        /// Text ASN.1 name string to be used as IE name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAffectedCarrierFreq_r11 ie)
        {
            return EpsConstants.IeName_IeAffectedCarrierFreq_r11;
        }
    }
}
