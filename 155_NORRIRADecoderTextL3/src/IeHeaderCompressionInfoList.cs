namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHeaderCompressionInfoList
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfoList ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String text = String.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("HeaderCompressionInfoList", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo ie1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(text);

					NORRIRA.Decoder.Text.L3.IeHeaderCompressionInfo.FormatIE(
						ie1,
						formatData,
						context);

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfoList ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfoList ie)
		{
			return "HeaderCompressionInfoList";
		}
	}
}
