namespace NORRIRA.Decoder.Text.L3
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReportingPLMNList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReportingPLMNList ie, FormatData formatData, TextDecoderContext context)
		{
			string buffer0 = string.Empty;
			if (ie.data != null)
			{
				formatData.BeginArray("data", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeReportingPLMNList.dataElement item0 in ie.data)
				{
					formatData.BeginArrayItem(buffer0);
					if (item0.OptionalplmnListPrioritized != null)
					{
						formatData.BeginIE(IePlmnListPrioritized.GetName(item0.OptionalplmnListPrioritized), IePlmnListPrioritized.GetValueText(item0.OptionalplmnListPrioritized));
						IePlmnListPrioritized.FormatIE(item0.OptionalplmnListPrioritized, formatData, context);
						formatData.EndIE();
					}
					if (item0.OptionalplmnList != null)
					{
						formatData.BeginIE(IePLMNList.GetName(item0.OptionalplmnList), IePLMNList.GetValueText(item0.OptionalplmnList));
						IePLMNList.FormatIE(item0.OptionalplmnList, formatData, context);
						formatData.EndIE();
					}
					if (item0.OptionalINVALID != null)
					{
						formatData.AddField("Len", item0.OptionalINVALID.Len);
						if (item0.OptionalINVALID.OptionalparameterData != null)
						{
							formatData.BeginIE(SharedUtility.IeHexString_8bit.GetName(item0.OptionalINVALID.OptionalparameterData), SharedUtility.IeHexString_8bit.GetValueText(item0.OptionalINVALID.OptionalparameterData));
							SharedUtility.IeHexString_8bit.FormatIE(item0.OptionalINVALID.OptionalparameterData, formatData, context);
							formatData.EndIE();
						}
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReportingPLMNList ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportingPLMNList ie)
		{
			return "Reporting PLMN List";
		}
	}
}
