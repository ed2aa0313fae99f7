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

	/// <summary>ALM-ECEFsbasAlmanacSet
	///Used for IE "GANSS_Almanac_Model"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeALM_ECEFsbasAlmanacSet
	{
		public static void FormatIE(this Messages.L3.IeALM_ECEFsbasAlmanacSet ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("sat-info-SBASecefList", IeGANSS_SAT_Info_Almanac_SBASecefList.GetValueText(ie.sat_info_SBASecefList));
			IeGANSS_SAT_Info_Almanac_SBASecefList.FormatIE(ie.sat_info_SBASecefList, formatData, context);
			formatData.EndIE();
		}

		/// <summary>ALM-ECEFsbasAlmanacSet
		///</summary>

		public static string GetValueText(this Messages.L3.IeALM_ECEFsbasAlmanacSet ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>ALM-ECEFsbasAlmanacSet
		///</summary>

		public static string GetName(this Messages.L3.IeALM_ECEFsbasAlmanacSet ie)
		{
			return "ALM_ECEFsbasAlmanacSet";
		}
	} // class
} // namespace
