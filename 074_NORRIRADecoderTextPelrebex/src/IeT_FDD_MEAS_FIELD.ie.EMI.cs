#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_FDD_MEAS_FIELD
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_FIELD ie, FormatData formatData, TextDecoderContext context)
		{
			System.String item = string.Empty;
			if (ie.FddMeasFields != null)
			{
				formatData.BeginArray("FddMeasFields", string.Empty);
				foreach (var listItem in ie.FddMeasFields)
				{
					formatData.BeginArrayItem(item);
					formatData.BeginIE(IeT_FDD_MEAS_RESULT.GetName(listItem), IeT_FDD_MEAS_RESULT.GetValueText(listItem));
					IeT_FDD_MEAS_RESULT.FormatIE(listItem, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_FIELD ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_FIELD ie)
		{
			return "FDD_MEAS_FIELD";
		}
	}
}
#pragma warning restore 108
