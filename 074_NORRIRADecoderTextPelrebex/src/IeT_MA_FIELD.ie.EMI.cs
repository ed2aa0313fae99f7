#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_MA_FIELD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MA_FIELD ie, FormatData formatData, TextDecoderContext context)
		{
			System.String item = string.Empty;
			if (ie.mobileAllocationList != null)
			{
				formatData.BeginArray("mobileAllocationList", string.Empty);
				foreach (var listItem in ie.mobileAllocationList)
				{
					formatData.BeginArrayItem(item);
					formatData.BeginIE(IeT_RADIO_FREQ_NO.GetName(listItem), IeT_RADIO_FREQ_NO.GetValueText(listItem));
					IeT_RADIO_FREQ_NO.FormatIE(listItem, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MA_FIELD ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_MA_FIELD ie)
		{
			return "MA_FIELD";
		}
	}
}
#pragma warning restore 108
