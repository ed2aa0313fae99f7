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

	/// <summary>ALM_NAVKeplerianSet
	///Used for IE "GANSS_Almanac_Model"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeALM_NAVKeplerianSet
	{
		public static void FormatIE(this Messages.L3.IeALM_NAVKeplerianSet ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("t-oa", ie.t_oa);
			formatData.BeginIE("sat-info-NAVkpList", IeGANSS_SAT_Info_Almanac_NAVkpList.GetValueText(ie.sat_info_NAVkpList));
			IeGANSS_SAT_Info_Almanac_NAVkpList.FormatIE(ie.sat_info_NAVkpList, formatData, context);
			formatData.EndIE();
		}

		/// <summary>ALM_NAVKeplerianSet
		///</summary>

		public static string GetValueText(this Messages.L3.IeALM_NAVKeplerianSet ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>ALM_NAVKeplerianSet
		///</summary>

		public static string GetName(this Messages.L3.IeALM_NAVKeplerianSet ie)
		{
			return "ALM_NAVKeplerianSet";
		}
	} // class
} // namespace
