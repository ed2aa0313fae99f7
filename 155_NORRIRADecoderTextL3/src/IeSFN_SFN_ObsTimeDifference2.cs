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

	/// <summary>SFN-SFN-ObsTimeDifference2
	///Used for IE "Observed_Time_Difference_GSM"
	///&lt;br&gt;&lt;br&gt;Version: v9
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSFN_SFN_ObsTimeDifference2
	{
		public static void FormatIE(this Messages.L3.IeSFN_SFN_ObsTimeDifference2 ie, FormatData formatData, TextDecoderContext context)
		{
		}

		/// <summary>SFN-SFN-ObsTimeDifference2
		///</summary>

		public static string GetValueText(this Messages.L3.IeSFN_SFN_ObsTimeDifference2 ie)
		{
			string retValue = string.Empty;
			retValue = string.Format("{0}", ie.SFN_SFN_ObsTimeDifference2);
			return retValue;
		}

		/// <summary>SFN-SFN-ObsTimeDifference2
		///</summary>

		public static string GetName(this Messages.L3.IeSFN_SFN_ObsTimeDifference2 ie)
		{
			return "SFN_SFN_ObsTimeDifference2";
		}
	} // class
} // namespace
