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

	/// <summary>ALM_keplerianParameters
	///Used for IE "GANSS_Almanac_Model"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeALM_keplerianParameters
	{
		public static void FormatIE(this Messages.L3.IeALM_keplerianParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("t-oa", ie.t_oa);
			formatData.AddField("iod-a", ie.iod_a);
			formatData.BeginIE("sat-info-kpList", IeGANSS_SAT_Info_Almanac_KpList.GetValueText(ie.sat_info_kpList));
			IeGANSS_SAT_Info_Almanac_KpList.FormatIE(ie.sat_info_kpList, formatData, context);
			formatData.EndIE();
		}

		/// <summary>ALM_keplerianParameters
		///</summary>

		public static string GetValueText(this Messages.L3.IeALM_keplerianParameters ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>ALM_keplerianParameters
		///</summary>

		public static string GetName(this Messages.L3.IeALM_keplerianParameters ie)
		{
			return "ALM_keplerianParameters";
		}
	} // class
} // namespace
