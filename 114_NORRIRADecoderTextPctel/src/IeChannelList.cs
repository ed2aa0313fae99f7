namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;
	using System.Collections.Generic;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeChannelList
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeChannelList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalProtocol != null)
			{
				formatData.BeginIE(ie.OptionalProtocol.GetName(), ie.OptionalProtocol.GetValueText());

				ie.OptionalProtocol.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalBand != null)
			{
				formatData.BeginIE(ie.OptionalBand.GetName(), ie.OptionalBand.GetValueText());

				ie.OptionalBand.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalChannels != null)
			{
				formatData.BeginIE(ie.OptionalChannels.GetName(), ie.OptionalChannels.GetValueText());

				ie.OptionalChannels.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeChannelList ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeChannelList ie)
		{
			return "Channel List";
		}
	}
}
