using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE CCTrCH_PowerControlInfo
    /// 3GPP 25.331 section 10.3.6.9
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCTrCH_PowerControlInfo
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeCCTrCH_PowerControlInfo ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionaltfcs_Identity != null)
            {
                formatData.BeginIE("tfcs-Identity", NORRIRA.Decoder.Text.L3.IeTFCS_Identity.GetValueText( ie.Optionaltfcs_Identity) );
                NORRIRA.Decoder.Text.L3.IeTFCS_Identity.FormatIE( ie.Optionaltfcs_Identity, formatData, context );
                formatData.EndIE();
            }
            formatData.BeginIE("ul-DPCH-PowerControlInfo", NORRIRA.Decoder.Text.L3.IeUL_DPCH_PowerControlInfo.GetValueText( ie.ul_DPCH_PowerControlInfo) );
            NORRIRA.Decoder.Text.L3.IeUL_DPCH_PowerControlInfo.FormatIE( ie.ul_DPCH_PowerControlInfo, formatData, context );
            formatData.EndIE();
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeCCTrCH_PowerControlInfo ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeCCTrCH_PowerControlInfo ie)
        {
            return "CCTrCH_PowerControlInfo";
        }
        #endregion
    }
}
