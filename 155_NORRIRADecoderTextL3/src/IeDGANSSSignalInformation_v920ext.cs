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

	/// <summary>DGANSSSignalInformation-v920ext
	///Used for IE "DGANSSSignalInformation"
	///&lt;br&gt;&lt;br&gt;Version: v10
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGANSSSignalInformation_v920ext
	{
		public static void FormatIE(this Messages.L3.IeDGANSSSignalInformation_v920ext ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionaludreGrowthRate != null)
			{
				string valueText_udreGrowthRate = string.Empty;
				valueText_udreGrowthRate = string.Format("{0}", UDREGrowthRateTable.Lookup(ie.OptionaludreGrowthRate.Value));
				formatData.AddField("udreGrowthRate", valueText_udreGrowthRate);
			}

			if(ie.OptionaludreValidityTime != null)
			{
				string valueText_udreValidityTime = string.Empty;
				valueText_udreValidityTime = string.Format("{0}", UDREValidityTimeTable.Lookup(ie.OptionaludreValidityTime.Value));
				formatData.AddField("udreValidityTime", valueText_udreValidityTime);
			}
		}

		/// <summary>DGANSSSignalInformation-v920ext
		///</summary>

		public static string GetValueText(this Messages.L3.IeDGANSSSignalInformation_v920ext ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>DGANSSSignalInformation-v920ext
		///</summary>

		public static string GetName(this Messages.L3.IeDGANSSSignalInformation_v920ext ie)
		{
			return "DGANSSSignalInformation_v920ext";
		}
	} // class
} // namespace
