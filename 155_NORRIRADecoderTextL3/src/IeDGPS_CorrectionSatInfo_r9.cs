namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGPS_CorrectionSatInfo_r9
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo_r9 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.BeginIE(
				"satID",
				NORRIRA.Decoder.Text.L3.IeSatID.GetValueText(
					ie.satID));

			NORRIRA.Decoder.Text.L3.IeSatID.FormatIE(
				ie.satID,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"iode",
				NORRIRA.Decoder.Text.L3.IeIODE.GetValueText(
					ie.iode));

			NORRIRA.Decoder.Text.L3.IeIODE.FormatIE(
				ie.iode,
				formatData,
				context);

			formatData.EndIE();

			String udre = String.Empty;

			udre = String.Format(
				"{0}",
				NORRIRA.Decoder.Text.L3.Tables.UDRETable.Lookup(ie.udre));

			formatData.AddField("udre", udre);
			formatData.BeginIE(
				"prc",
				NORRIRA.Decoder.Text.L3.IePRC.GetValueText(
					ie.prc));

			NORRIRA.Decoder.Text.L3.IePRC.FormatIE(
				ie.prc,
				formatData,
				context);

			formatData.EndIE();
			formatData.BeginIE(
				"rrc",
				NORRIRA.Decoder.Text.L3.IeRRC.GetValueText(
					ie.rrc));

			NORRIRA.Decoder.Text.L3.IeRRC.FormatIE(
				ie.rrc,
				formatData,
				context);

			formatData.EndIE();

			String udreGrowthRate;

			if (ie.OptionaludreGrowthRate.HasValue)
			{
				udreGrowthRate = String.Empty;

				udreGrowthRate = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.UDREGrowthRateTable.Lookup(
						ie.OptionaludreGrowthRate.Value));

				formatData.AddField("udreGrowthRate", udreGrowthRate);
			}

			String udreValidityTime;

			if (ie.OptionaludreValidityTime.HasValue)
			{
				udreValidityTime = String.Empty;

				udreValidityTime = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.UDREValidityTimeTable.Lookup(
						ie.OptionaludreValidityTime.Value));

				formatData.AddField("udreValidityTime", udreValidityTime);
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo_r9 ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo_r9 ie)
		{
			return "DGPS_CorrectionSatInfo_r9";
		}
	}
}
