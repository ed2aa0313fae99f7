namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlindScanResultBlock
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultBlock ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalBand != null)
			{
				formatData.BeginIE(ie.OptionalBand.GetName(), ie.OptionalBand.GetValueText());

				ie.OptionalBand.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalBlindScanChannelList != null)
			{
				formatData.BeginIE(ie.OptionalBlindScanChannelList.GetName(), ie.OptionalBlindScanChannelList.GetValueText());

				ie.OptionalBlindScanChannelList.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultBlock ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultBlock ie)
		{
			return "Blind Scan Result Block";
		}
	}
}
