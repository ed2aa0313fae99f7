namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3.Tables;
	using System;
	using System.CodeDom.Compiler;

	/// <summary>E-HICH Information LCR
	///Used for IE "E-HICH Information LCR"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_HICH_Information_LCR
	{
		public static void FormatIE(this Messages.L3.IeE_HICH_Information_LCR ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ei", ie.ei);
			formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
			IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
			formatData.EndIE();

			string valueText_channelisation_Code = string.Empty;
			valueText_channelisation_Code = string.Format("{0}", HS_ChannelisationCode_LCRTable.Lookup(ie.channelisation_Code));
			formatData.AddField("channelisation-Code", valueText_channelisation_Code);

			string valueText_midambleAllocationMode = string.Empty;
			if (ie._choice_2 == 0) {
				valueText_midambleAllocationMode = "defaultMidamble";
			} else if (ie._choice_2 == 1) {
				valueText_midambleAllocationMode = "ueSpecificMidamble";
			} else {
				valueText_midambleAllocationMode = "ERROR Unknown choice";
			}
			formatData.AddField("midambleAllocationMode", valueText_midambleAllocationMode);

			if (ie.OptionalueSpecificMidamble != null) {
				formatData.AddField("ueSpecificMidamble", ie.OptionalueSpecificMidamble);
			}
			formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
		}

		/// <summary>E-HICH Information LCR
		///</summary>

		public static string GetValueText(this Messages.L3.IeE_HICH_Information_LCR ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>E-HICH Information LCR
		///</summary>

		public static string GetName(this Messages.L3.IeE_HICH_Information_LCR ie)
		{
			return "E_HICH_Information_LCR";
		}
	} // class
} // namespace
