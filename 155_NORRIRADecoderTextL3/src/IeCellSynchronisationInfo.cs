namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSynchronisationInfo
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeCellSynchronisationInfo ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String modeSpecificInfo = String.Empty;

			if (ie._choice_2 == 0)
			{
				modeSpecificInfo = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				modeSpecificInfo = "tdd";
			}
			else
			{
				modeSpecificInfo = "ERROR Unknown choice";
			}

			formatData.AddField("modeSpecificInfo", modeSpecificInfo);

			if (ie.Optionalfdd != null)
			{
				if (ie.Optionalfdd.OptionalcountC_SFN_Frame_difference != null)
				{
					formatData.BeginIE(
						"countC-SFN-Frame-difference",
						NORRIRA.Decoder.Text.L3.IeCountC_SFN_Frame_difference.GetValueText(
							ie.Optionalfdd.OptionalcountC_SFN_Frame_difference));

					NORRIRA.Decoder.Text.L3.IeCountC_SFN_Frame_difference.FormatIE(
						ie.Optionalfdd.OptionalcountC_SFN_Frame_difference,
						formatData,
						context);

					formatData.EndIE();
				}

				formatData.AddField("tm", ie.Optionalfdd.tm);
			}

			if (ie.Optionaltdd != null && ie.Optionaltdd.OptionalcountC_SFN_Frame_difference != null)
			{
				formatData.BeginIE(
					"countC-SFN-Frame-difference",
					NORRIRA.Decoder.Text.L3.IeCountC_SFN_Frame_difference.GetValueText(
						ie.Optionaltdd.OptionalcountC_SFN_Frame_difference));

				NORRIRA.Decoder.Text.L3.IeCountC_SFN_Frame_difference.FormatIE(
					ie.Optionaltdd.OptionalcountC_SFN_Frame_difference,
					formatData,
					context);

				formatData.EndIE();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSynchronisationInfo ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCellSynchronisationInfo ie)
		{
			return "CellSynchronisationInfo";
		}
	}
}
