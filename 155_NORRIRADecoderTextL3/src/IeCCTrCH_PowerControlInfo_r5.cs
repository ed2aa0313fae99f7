namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeCCTrCH_PowerControlInfo_r5 Extension
    /// <summary>
    /// CCTrCH_PowerControlInfo_r5 of L3_RRC Information Element. 10.3.6.24  CCTrCH power control info.  This IE contains the power control for a specific CCTrCH in uplink or downlinkThis version of the CCTrCH Power Control IE is used within CPCH UL DPCH info common .
    /// Extension methods for the custom object: IeCCTrCH_PowerControlInfo_r5
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCTrCH_PowerControlInfo_r5
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CCTrCH-PowerControlInfo-r5
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCTrCH_PowerControlInfo_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfcs_Identity != null)
            {
                formatData.BeginIE("tfcs-Identity", IeTFCS_Identity.GetValueText(ie.Optionaltfcs_Identity));
                IeTFCS_Identity.FormatIE(ie.Optionaltfcs_Identity, formatData, context);
                formatData.EndIE();
            }

			formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfo_r5.GetValueText(ie.ul_DPCH_PowerControlInfo));
			IeUL_DPCH_PowerControlInfo_r5.FormatIE(ie.ul_DPCH_PowerControlInfo, formatData, context);
			formatData.EndIE();
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CCTrCH-PowerControlInfo-r5
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCTrCH_PowerControlInfo_r5 ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CCTrCH-PowerControlInfo-r5
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCTrCH_PowerControlInfo_r5 ie)
		{
			return "CCTrCH_PowerControlInfo_r5";
		}
		#endregion
		
    }
    #endregion
}
