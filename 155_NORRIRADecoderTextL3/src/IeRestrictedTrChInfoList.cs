namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRestrictedTrChInfoList
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfoList ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			String text = String.Empty;

			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("RestrictedTrChInfoList", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo ie1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(text);

					NORRIRA.Decoder.Text.L3.IeRestrictedTrChInfo.FormatIE(
						ie1,
						formatData,
						context);

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfoList ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfoList ie)
		{
			return "RestrictedTrChInfoList";
		}
	}
}
