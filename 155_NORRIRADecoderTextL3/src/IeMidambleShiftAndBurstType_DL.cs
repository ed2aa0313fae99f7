namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMidambleShiftAndBurstType_DL
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String field1 = String.Empty;

			if (ie._choice_2 == 0)
			{
				field1 = "type1";
			}
			else if (ie._choice_2 == 1)
			{
				field1 = "type2";
			}
			else
			{
				field1 = "ERROR Unknown choice";
			}

			formatData.AddField("burstType", field1);

			if (ie.Optionaltype1 != null)
			{
				String text1 = String.Empty;

				text1 = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType1and3Table.Lookup(
						ie.Optionaltype1.midambleConfigurationBurstType1and3));

				formatData.AddField("midambleConfigurationBurstType1and3", text1);

				String field0 = String.Empty;

				if (ie.Optionaltype1._choice_4 == 0)
				{
					field0 = "defaultMidamble";
				}
				else if (ie.Optionaltype1._choice_4 == 1)
				{
					field0 = "commonMidamble";
				}
				else if (ie.Optionaltype1._choice_4 == 2)
				{
					field0 = "ueSpecificMidamble";
				}
				else
				{
					field0 = "ERROR Unknown choice";
				}

				formatData.AddField("midambleAllocationMode", field0);

				if (ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift != null)
				{
					formatData.BeginIE(
						"midambleShift",
						NORRIRA.Decoder.Text.L3.IeMidambleShiftLong.GetValueText(
							ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift));

					NORRIRA.Decoder.Text.L3.IeMidambleShiftLong.FormatIE(
						ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift,
						formatData,
						context);

					formatData.EndIE();
				}
			}

			if (ie.Optionaltype2 != null)
			{
				String text2 = String.Empty;

				text2 = String.Format(
					"{0}",
					NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType2Table.Lookup(
						ie.Optionaltype2.midambleConfigurationBurstType2));

				formatData.AddField("midambleConfigurationBurstType2", text2);

				String field1_1 = String.Empty;

				if (ie.Optionaltype2._choice_6 == 0)
				{
					field1_1 = "defaultMidamble";
				}
				else if (ie.Optionaltype2._choice_6 == 1)
				{
					field1_1 = "commonMidamble";
				}
				else if (ie.Optionaltype2._choice_6 == 2)
				{
					field1_1 = "ueSpecificMidamble";
				}
				else
				{
					field1_1 = "ERROR Unknown choice";
				}

				formatData.AddField("midambleAllocationMode", field1_1);

				if (ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift != null)
				{
					formatData.BeginIE(
						"midambleShift",
						NORRIRA.Decoder.Text.L3.IeMidambleShiftShort.GetValueText(
							ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift));

					NORRIRA.Decoder.Text.L3.IeMidambleShiftShort.FormatIE(
						ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift,
						formatData,
						context);

					formatData.EndIE();
				}
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL ie)
		{
			return "MidambleShiftAndBurstType_DL";
		}
	}
}
