namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_EventSpecificInfo_r7
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventSpecificInfo_r7 ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String field1 = String.Empty;

			if (ie._choice_2 == 0)
			{
				field1 = "e7a";
			}
			else if (ie._choice_2 == 1)
			{
				field1 = "e7b";
			}
			else if (ie._choice_2 == 2)
			{
				field1 = "e7c";
			}
			else if (ie._choice_2 == 3)
			{
				field1 = "e7d";
			}
			else
			{
				field1 = "ERROR Unknown choice";
			}

			formatData.AddField("UE-Positioning-EventSpecificInfo-r7", field1);

			String text1;

			if (ie.Optionale7a.HasValue)
			{
				text1 = String.Empty;

				text1 = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.ThresholdPositionChangeTable.Lookup(
						ie.Optionale7a.Value));

				formatData.AddField("e7a", text1);
			}

			String text2;

			if (ie.Optionale7b.HasValue)
			{
				text2 = String.Empty;

				text2 = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.ThresholdSFN_SFN_ChangeTable.Lookup(
						ie.Optionale7b.Value));

				formatData.AddField("e7b", text2);
			}

			String text3;

			if (ie.Optionale7c.HasValue)
			{
				text3 = String.Empty;

				text3 = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.ThresholdSFN_GPS_TOW_usTable.Lookup(
						ie.Optionale7c.Value));

				formatData.AddField("e7c", text3);
			}

			String text4;

			if (ie.Optionale7d.HasValue)
			{
				text4 = String.Empty;

				text4 = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.ThresholdSFN_GANSS_TOWTable.Lookup(
						ie.Optionale7d.Value));

				formatData.AddField("e7d", text4);
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventSpecificInfo_r7 ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventSpecificInfo_r7 ie)
		{
			return "UE_Positioning_EventSpecificInfo_r7";
		}
	}
}
