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

	/// <summary>FPACH_Info_r4
	///Used for IE "Secondary_CPICH_Info_LCR/Multiple_FPACH_List"
	///&lt;br&gt;&lt;br&gt;Version: v5
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFPACH_Info_r4
	{
		public static void FormatIE(this Messages.L3.IeFPACH_Info_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("timeslot", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslot));
			IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslot, formatData, context);
			formatData.EndIE();

			string valueText_channelisationCode = string.Empty;
			valueText_channelisationCode = string.Format("{0}", TDD_FPACH_CCode16_r4Table.Lookup(ie.channelisationCode));
			formatData.AddField("channelisationCode", valueText_channelisationCode);

			formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_LCR_r4.GetValueText(ie.midambleShiftAndBurstType));
			IeMidambleShiftAndBurstType_LCR_r4.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("wi", IeWi_LCR.GetValueText(ie.wi));
			IeWi_LCR.FormatIE(ie.wi, formatData, context);
			formatData.EndIE();
		}

		/// <summary>FPACH_Info_r4
		///</summary>

		public static string GetValueText(this Messages.L3.IeFPACH_Info_r4 ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>FPACH_Info_r4
		///</summary>

		public static string GetName(this Messages.L3.IeFPACH_Info_r4 ie)
		{
			return "FPACH_Info_r4";
		}
	} // class
} // namespace
