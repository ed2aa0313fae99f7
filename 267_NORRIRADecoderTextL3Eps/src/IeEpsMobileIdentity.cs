using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IE EPS_MOBILE_IDENTITY, EPS mobile identity, formatting functions.
    /// See 3GPP TS 24.301 9.9.3.12A
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpsMobileIdentity
    {
        /// <summary>
        /// Formats an IE of to the formatData object
        /// See 3GPP TS 24.301 9.9.3.12A
        /// </summary>
        /// <param name="ie">The object to format</param>
        /// <param name="formatData">The output object collecting the resulting data</param>
        /// <param name="context">The context object given by an upper level</param> 
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEpsMobileIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            IeMobileIdentity_Contents_Oct3.FormatIE(ie.Oct3, formatData, context);
            //Field : OPTIONAL_IMSI
            if (ie.OptionalImsi != null)
            {
                formatData.BeginIE("IMSI", IeMobileIdentity_BCD.GetValueText(ie.OptionalImsi));
                IeMobileIdentity_BCD.FormatIE(ie.OptionalImsi, formatData, context);
                formatData.EndIE();
            }
            //Field : OPTIONAL_GUTI
            if (ie.OptionalGuti != null)
            {
                formatData.BeginIE("PLMN identity", IePlmnIdentity.GetValueText(ie.OptionalGuti.PlmnIdentity));
                IePlmnIdentity.FormatIE(ie.OptionalGuti.PlmnIdentity, formatData, context);
                formatData.EndIE();
                formatData.AddField("MMEGI", ie.OptionalGuti.MmeGroupId);
                {
                    formatData.AddField("MMEC", ie.OptionalGuti.MmeCode);
                    formatData.AddField("M-TMSI", string.Format("0x{0:X8}", ie.OptionalGuti.Mtmsi));
                }

            }
            //Field : OPTIONAL_IMEI
            if (ie.OptionalImei != null)
            {
                formatData.BeginIE("IMEI", IeMobileIdentity_BCD.GetValueText(ie.OptionalImei));
                IeMobileIdentity_BCD.FormatIE(ie.OptionalImei, formatData, context);
                formatData.EndIE();

            }
        }
        /// <summary>
        /// Gets the display value for the object
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the decoded value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEpsMobileIdentity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IE
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEpsMobileIdentity ie)
        {
            return "EPS mobile identity";
        }
    }
}
