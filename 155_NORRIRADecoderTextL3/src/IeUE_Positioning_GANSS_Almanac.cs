using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_Almanac
	{
		///<summary>
		/// FormatIE method
		/// Default implementation for the FormatIE method
		///
		/// Implementation Notes:
		/// Outputs the content of each of the parameters based on the constraints imposed by ASN1
		/// parameters
		///
		/// </summary>
		/// <param name="formatData">A FormatData instance used to format and outure output.</param>
		/// <param name="context">A context providing protocol and configuration specific information.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).AddField("ganss-wk-number", ie.ganss_wk_number);
			if ((object)ie.Optionalalm_keplerianParameters != null)
			{
				(formatData).BeginIE("alm-keplerianParameters", IeALM_keplerianParameters.GetValueText(ie.Optionalalm_keplerianParameters));
				IeALM_keplerianParameters.FormatIE((ie.Optionalalm_keplerianParameters), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac ie)
		{
			return "UE_Positioning_GANSS_Almanac";
		}
	}
}
