namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart ie, FormatData formatData, TextDecoderContext context)
		{
			string subScript = string.Empty;
			if (ie.OptionalGsmDescription != null)
			{
				formatData.BeginArray("GsmDescription", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e item in ie.OptionalGsmDescription)
				{
					formatData.BeginArrayItem(subScript);
					formatData.BeginIE(IeGsmDescriptionStruct_10_5_2_1e.GetName(item), IeGsmDescriptionStruct_10_5_2_1e.GetValueText(item));
					IeGsmDescriptionStruct_10_5_2_1e.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			subScript = string.Empty;
			if (ie.OptionalUtranFddDescription != null)
			{
				formatData.BeginArray("UtranFddDescription", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e item in ie.OptionalUtranFddDescription)
				{
					formatData.BeginArrayItem(subScript);
					formatData.BeginIE(IeRrUtranFddDescriptionStruct_10_5_2_1e.GetName(item), IeRrUtranFddDescriptionStruct_10_5_2_1e.GetValueText(item));
					IeRrUtranFddDescriptionStruct_10_5_2_1e.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			subScript = string.Empty;
			if (ie.OptionalUtranTddDescription != null)
			{
				formatData.BeginArray("UtranTddDescription", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e item in ie.OptionalUtranTddDescription)
				{
					formatData.BeginArrayItem(subScript);
					formatData.BeginIE(IeRrUtranTddDescriptionStruct_10_5_2_1e.GetName(item), IeRrUtranTddDescriptionStruct_10_5_2_1e.GetValueText(item));
					IeRrUtranTddDescriptionStruct_10_5_2_1e.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			subScript = string.Empty;
			if (ie.OptionalEutranDescription != null)
			{
				formatData.BeginArray("EutranDescription", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e item in ie.OptionalEutranDescription)
				{
					formatData.BeginArrayItem(subScript);
					formatData.BeginIE(IeEutranDescriptionStruct_10_5_2_1e.GetName(item), IeEutranDescriptionStruct_10_5_2_1e.GetValueText(item));
					IeEutranDescriptionStruct_10_5_2_1e.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart ie)
		{
			return "Value Part";
		}
	}
}
