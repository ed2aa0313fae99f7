using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_IPDL_Parameters_r4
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string txt_2 = string.Empty;
			if (ie._choice_2 == 0)
			{
				txt_2 = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				txt_2 = "tdd";
			}
			else
			{
				txt_2 = "ERROR Unknown choice";
			}
			(formatData).AddField("modeSpecificInfo", txt_2);
			if ((object)ie.Optionalfdd != null)
			{
				string txt_5 = string.Empty;
				txt_5 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.IP_SpacingTable.Lookup(ie.Optionalfdd.ip_Spacing));
				(formatData).AddField("ip-Spacing", txt_5);
				string txt_6 = string.Empty;
				txt_6 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.IP_LengthTable.Lookup(ie.Optionalfdd.ip_Length));
				(formatData).AddField("ip-Length", txt_6);
				(formatData).AddField("ip-Offset", ie.Optionalfdd.ip_Offset);
				(formatData).AddField("seed", ie.Optionalfdd.seed);
			}
			if ((object)ie.Optionaltdd != null)
			{
				string txt_11 = string.Empty;
				txt_11 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.IP_Spacing_TDDTable.Lookup(ie.Optionaltdd.ip_Spacing_TDD));
				(formatData).AddField("ip-Spacing-TDD", txt_11);
				(formatData).AddField("ip-slot", ie.Optionaltdd.ip_slot);
				(formatData).AddField("ip-Start", ie.Optionaltdd.ip_Start);
				string txt_14;
				if (ie.Optionaltdd.Optionalip_PCCPCG != null)
				{
					txt_14 = string.Empty;
					if (ie.Optionaltdd.Optionalip_PCCPCG == 0)
					{
						txt_14 = "False";
					}
					else
					{
						txt_14 = "True";
					}
					(formatData).AddField("ip-PCCPCG", txt_14);
				}
			}
			if ((object)ie.OptionalburstModeParameters != null)
			{
				(formatData).BeginIE("burstModeParameters", IeBurstModeParameters.GetValueText(ie.OptionalburstModeParameters));
				IeBurstModeParameters.FormatIE((ie.OptionalburstModeParameters), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_r4 ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_IPDL_Parameters_r4 ie)
		{
			return "UE_Positioning_IPDL_Parameters_r4";
		}
	}
}
