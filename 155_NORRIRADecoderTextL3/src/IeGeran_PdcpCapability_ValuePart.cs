namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeGeran_PdcpCapability_ValuePart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_PdcpCapability_ValuePart
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeGeran_PdcpCapability_ValuePart ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "Support for Lossless Serving BSC Relocation",
                value: string.Format("({0}) {1}", 
				(object)ie.supportForLosslessServingBscRelocation,
				supportedTable.Lookup(ie.supportForLosslessServingBscRelocation)));
   
            formatData.AddField(
                fieldName: "Support for RFC2507",
                value: string.Format("({0}) {1}", 
				(object)ie.supportForRfc2507,
				supportedTable.Lookup(ie.supportForRfc2507)));
            if(ie.OptionalRFC2507 != null)
            {
   
                formatData.AddField(
                    fieldName: "Max HC Context Space",
                    value: string.Format("({0}) {1}", 
					(object) ie.OptionalRFC2507.maxHcContextSpace,
					maxHcContextSpaceTable.Lookup(ie.OptionalRFC2507.maxHcContextSpace)));
            }
   
            formatData.AddField(
                fieldName: "Support for RFC3095",
                value: string.Format("({0}) {1}", 
				(object)ie.supportForRfc3095,
				supportedTable.Lookup(ie.supportForRfc3095)));
            if(ie.OptionalRFC3095 != null)
            {
                if(ie.OptionalRFC3095.OptionalROHC != null)
                {
   
                    formatData.AddField(
                        fieldName: "Maximum Number of ROHC Context Sessions",
                        value: string.Format("({0}) {1}", 
						(object) ie.OptionalRFC3095.OptionalROHC.maximumNumberOfRohcContextSessions,
						maximumNumberOfRohcContextSessionsTable.Lookup(ie.OptionalRFC3095.OptionalROHC.maximumNumberOfRohcContextSessions)));
                }
                if(ie.OptionalRFC3095.OptionalDECOM != null)
                {
                    string reverseDecompressionDepthText = string.Empty;
                    if (ie.OptionalRFC3095.reverseDecrompressionDepthIndicator == 1)
                    {
                        reverseDecompressionDepthText = string.Format("{0}", ie.OptionalRFC3095.OptionalDECOM.reverseDecrompressionDepth);
                    }
                    else
                    {
                        reverseDecompressionDepthText = "Not supported";
                    }
   
                    formatData.AddField(
                        fieldName: "Reverse Decompression Depth",
                        value: reverseDecompressionDepthText);
                }
   
                formatData.AddField(
                    fieldName: "Support for RFC 3095 Context Relocation",
                    value: string.Format("({0}) {1}", 
					(object) ie.OptionalRFC3095.supportForRfc3095ContextRelocation,
					supportedTable.Lookup(ie.OptionalRFC3095.supportForRfc3095ContextRelocation)));
            }
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_PdcpCapability_ValuePart ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_PdcpCapability_ValuePart ie)
        {
            #region Body source code

            return "Value Part";

            #endregion
        }

    }
}
