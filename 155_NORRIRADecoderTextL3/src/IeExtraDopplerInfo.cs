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

	/// <summary>ExtraDopplerInfo
	///Used for IE "rxWithoutMgTime"
	///&lt;br&gt;&lt;br&gt;Version: v9
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeExtraDopplerInfo
	{
		public static void FormatIE(this Messages.L3.IeExtraDopplerInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("doppler1stOrder", ie.doppler1stOrder);
			string valueText_dopplerUncertainty = string.Empty;
			valueText_dopplerUncertainty = string.Format("{0}", DopplerUncertaintyTable.Lookup(ie.dopplerUncertainty));
			formatData.AddField("dopplerUncertainty", valueText_dopplerUncertainty);
		}

		/// <summary>ExtraDopplerInfo
		///</summary>

		public static string GetValueText(this Messages.L3.IeExtraDopplerInfo ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>ExtraDopplerInfo
		///</summary>

		public static string GetName(this Messages.L3.IeExtraDopplerInfo ie)
		{
			return "ExtraDopplerInfo";
		}
	} // class
} // namespace
