using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_SCCH_TDD384_r6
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384_r6 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.timeslotNumber));
			IeTimeslotNumber.FormatIE((ie.timeslotNumber), formatData, context);
			(formatData).EndIE();
			string txt_3 = string.Empty;
			txt_3 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DL_TS_ChannelisationCodeTable.Lookup(ie.channelisationCode));
			(formatData).AddField("channelisationCode", txt_3);
			string txt_5 = string.Empty;
			if (ie._choice_2 == 0)
			{
				txt_5 = "defaultMidamble";
			}
			else if (ie._choice_2 == 1)
			{
				txt_5 = "commonMidamble";
			}
			else if (ie._choice_2 == 2)
			{
				txt_5 = "ueSpecificMidamble";
			}
			else
			{
				txt_5 = "ERROR Unknown choice";
			}
			(formatData).AddField("midambleAllocationMode", txt_5);
			if ((object)ie.OptionaldefaultMidamble != null)
			{
			}
			if ((object)ie.OptionalcommonMidamble != null)
			{
			}
			if ((object)ie.OptionalueSpecificMidamblemidambleShift != null)
			{
				(formatData).BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.OptionalueSpecificMidamblemidambleShift));
				IeMidambleShiftLong.FormatIE((ie.OptionalueSpecificMidamblemidambleShift), formatData, context);
				(formatData).EndIE();
			}
			string txt_18 = string.Empty;
			txt_18 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.midambleconfiguration));
			(formatData).AddField("midambleconfiguration", txt_18);
			(formatData).BeginIE("hs-sich-configuration", IeHS_SICH_Configuration_TDD384.GetValueText(ie.hs_sich_configuration));
			IeHS_SICH_Configuration_TDD384.FormatIE((ie.hs_sich_configuration), formatData, context);
			(formatData).EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384_r6 ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384_r6 ie)
		{
			return "HS_SCCH_TDD384_r6";
		}
	}
}
