using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_IPDL_Parameters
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string txt_3 = string.Empty;
			txt_3 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.IP_SpacingTable.Lookup(ie.ip_Spacing));
			(formatData).AddField("ip-Spacing", txt_3);
			string txt_5 = string.Empty;
			txt_5 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.IP_LengthTable.Lookup(ie.ip_Length));
			(formatData).AddField("ip-Length", txt_5);
			(formatData).AddField("ip-Offset", ie.ip_Offset);
			(formatData).AddField("seed", ie.seed);
			if ((object)ie.OptionalburstModeParameters != null)
			{
				(formatData).BeginIE("burstModeParameters", IeBurstModeParameters.GetValueText(ie.OptionalburstModeParameters));
				IeBurstModeParameters.FormatIE((ie.OptionalburstModeParameters), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters ie)
		{
			return "UE_Positioning_IPDL_Parameters";
		}
	}
}
