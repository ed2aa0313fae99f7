namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_PostTDD_LCR_r4
    {
        /// <summary>
        /// Adds IeDL_InformationPerRL_PostTDD_LCR_r4 fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Defines the downlink DPCH information required for the reconfiguration of radio link(s). This information element is applicable in case of 3.84 Mcps TDD and 1.28 Mcps TDD (Release 4 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.27.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostTDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_InfoPostTDD_LCR_r4.GetValueText(ie.primaryCCPCH_Info));
				IePrimaryCCPCH_InfoPostTDD_LCR_r4.FormatIE(ie.primaryCCPCH_Info, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4.GetValueText(ie.dl_DPCH_InfoPerRL));
				IeDL_DPCH_InfoPerRL_PostTDD_LCR_r4.FormatIE(ie.dl_DPCH_InfoPerRL, formatData, context);
			formatData.EndIE();
		}

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Defines the downlink DPCH information required for the reconfiguration of radio link(s). This information element is applicable in case of 3.84 Mcps TDD and 1.28 Mcps TDD (Release 4 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.27.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostTDD_LCR_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeDL_InformationPerRL_PostTDD_LCR_r4 name.
        /// </summary>
        /// <param name="ie">Defines the downlink DPCH information required for the reconfiguration of radio link(s). This information element is applicable in case of 3.84 Mcps TDD and 1.28 Mcps TDD (Release 4 onwards).
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.27.</param>
        /// <returns>Decoded IeDL_InformationPerRL_PostTDD_LCR_r4 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostTDD_LCR_r4 ie)
        {
            return "DL_InformationPerRL_PostTDD_LCR_r4";
        }
    }
}
