using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting for the IeRRCConnectionSetup_v690ext_IEs information element.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_v690ext_IEs
    {
        /// <summary>
        /// Formats this information element into Text.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <param name="formatData">formatting container for output</param>
        /// <param name="context">context for decoding this IE</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            // enumeration field:
            if (ie.OptionalbeaconPLEst != null)
            {
                valueText = string.Empty;
                valueText = string.Format("{0}", BEACON_PL_EstTable.Lookup(ie.OptionalbeaconPLEst.Value));
                formatData.AddField("beaconPLEst", valueText);
            }

            // normal IE field
            if (ie.OptionalpostVerificationPeriod != null)
            {
                formatData.BeginIE("postVerificationPeriod: true", IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
                IeDummyIE.FormatIE(ie.OptionalpostVerificationPeriod, formatData, context);
                formatData.EndIE();
            }

        }



        /// <summary>
        /// Gets the value text for this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>formatted value text, or <see cref="string.Empty"/> if none is available</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v690ext_IEs ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the name of this information element.
        /// </summary>
        /// <param name="ie">information element to format</param>
        /// <returns>the name of this information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v690ext_IEs ie)
        {
            return "RRCConnectionSetup_v690ext_IEs";
        }
    }
}
