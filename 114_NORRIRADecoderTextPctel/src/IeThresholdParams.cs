namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeThresholdParams
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeThresholdParams ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalThresholdType != null)
			{
				formatData.BeginIE(ie.OptionalThresholdType.GetName(), ie.OptionalThresholdType.GetValueText());

				ie.OptionalThresholdType.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalThresholdValue != null)
			{
				formatData.BeginIE(ie.OptionalThresholdValue.GetName(), string.Format("Threshold Value {0}",ie.OptionalThresholdValue.Value));

				ie.OptionalThresholdValue.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeThresholdParams ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeThresholdParams ie)
		{
			return "Threshold Params";
		}
	}
}
