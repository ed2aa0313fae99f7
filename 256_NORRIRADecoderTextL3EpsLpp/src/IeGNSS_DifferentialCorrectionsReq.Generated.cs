namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Provides extension methods for <see cref="GNSS_DifferentialCorrectionsReq"/> IE.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DifferentialCorrectionsReq
    {
        /// <summary>
        /// Formats the IE to the supplied format data.
        /// </summary>
        /// <param name="ie">The instance to be extended.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsReq ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE("dgnss_SignalsReq", IeGNSS_SignalIDs.GetValueText(ie.dgnss_SignalsReq));
			IeGNSS_SignalIDs.FormatIE(ie.dgnss_SignalsReq, formatData, context);
			formatData.EndIE();
			String dgnss_ValidityTimeReqComment = String.Empty;
			switch (ie.dgnss_ValidityTimeReq)
			{
			case 0:	dgnss_ValidityTimeReqComment = " (0:ackValidity)"; break;
			default:	dgnss_ValidityTimeReqComment = " (1:noAckValidity)"; break;
			}
			formatData.AddField("dgnss_ValidityTimeReq", dgnss_ValidityTimeReqComment);
			
			if (ie.OptionalExtension != null)
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
        }

        /// <summary>
        /// Gets the IE's text value that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsReq ie)
        {
            string value = string.Empty;
            return value;
        }

        /// <summary>
        /// Gets the IE's name that can be displayed in a summary or log list view.
        /// </summary>
        /// <returns>A string containing the IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsReq ie)
        {
            return "gnss_DifferentialCorrectionsReq";
        }
    }
}
