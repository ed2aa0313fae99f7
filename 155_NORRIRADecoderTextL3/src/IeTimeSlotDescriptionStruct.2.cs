using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeSlotDescriptionStruct
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeSlotDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalNO_PWR_PARAMS != null)
			{
				string fieldName = string.Empty;
				if (ie.OptionalNO_PWR_PARAMS.TsList != null)
				{
					formatData.BeginArray("TsList", string.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeTimeSlotDescriptionStruct.TagNO_PWR_PARAMS.TsListElement element in ie.OptionalNO_PWR_PARAMS.TsList)
					{
						formatData.BeginArrayItem(fieldName);
						if (element.OptionaltsNotAssigned != null)
						{
							formatData.BeginIE("TS not assigned", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(element.OptionaltsNotAssigned));
							NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(element.OptionaltsNotAssigned, formatData, context);
							formatData.EndIE();
						}
						if (element.OptionalASSIGNED != null)
						{
							formatData.AddField("USF_GRANULARITY", string.Format("({0}) {1}", element.OptionalASSIGNED.USF_GRANULARITY, USF_GRANULARITYTable.Lookup(element.OptionalASSIGNED.USF_GRANULARITY)));
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalPWR_PARAMS != null)
			{
				formatData.AddField("ALPHA", string.Format("({0}) {1}", ie.OptionalPWR_PARAMS.ALPHA, AlphaTable.Lookup(ie.OptionalPWR_PARAMS.ALPHA)));
				string fieldName = string.Empty;
				if (ie.OptionalPWR_PARAMS.TsList2 != null)
				{
					formatData.BeginArray("TsList2", string.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeTimeSlotDescriptionStruct.TagPWR_PARAMS.TsList2Element element in ie.OptionalPWR_PARAMS.TsList2)
					{
						formatData.BeginArrayItem(fieldName);
						if (element.OptionaltsNotAssigned != null)
						{
							formatData.BeginIE("TS not assigned", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(element.OptionaltsNotAssigned));
							NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(element.OptionaltsNotAssigned, formatData, context);
							formatData.EndIE();
						}
						if (element.OptionalASSIGNED != null)
						{
							formatData.AddField("USF_GRANULARITY", string.Format("({0}) {1}", element.OptionalASSIGNED.USF_GRANULARITY, USF_GRANULARITYTable.Lookup(element.OptionalASSIGNED.USF_GRANULARITY)));
							formatData.AddField("GAMMA_TN", string.Format("{0} dB", element.OptionalASSIGNED.GAMMA_TNX * 2));
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeSlotDescriptionStruct ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeSlotDescriptionStruct ie)
		{
			return "Timeslot Description Struct";
		}
	}
}
