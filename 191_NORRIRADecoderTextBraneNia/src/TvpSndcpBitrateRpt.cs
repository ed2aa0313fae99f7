namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    using NORRIRA.IdentityRepository;
    using L3Messages = NORRIRA.Decoder.Messages.L3;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(MessageIdentity.TVP_SNDCP_BITRATE)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("SNDCP Throughput")]
	public static class TvpSndcpBitrateRpt
	{    /// <summary>
    /// Appends text describing message.
    /// </summary>
    /// <param name="message">Message to get text describing.</param>
    /// <param name="formatData">Text to append text to.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSndcpBitrateRpt message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMPedit_sw155", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalsbUl != null)
				{
					formatData.BeginIE(IeSndcpBitrateUl.GetName(message.OptionalsbUl), IeSndcpBitrateUl.GetValueText(message.OptionalsbUl));
					IeSndcpBitrateUl.FormatIE(message.OptionalsbUl, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalsbDl != null)
				{
					formatData.BeginIE(IeSndcpBitrateDl.GetName(message.OptionalsbDl), IeSndcpBitrateDl.GetValueText(message.OptionalsbDl));
					IeSndcpBitrateDl.FormatIE(message.OptionalsbDl, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpSndcpBitrateRpt tvpsndcpbitraterpt = message as NORRIRA.Decoder.Messages.BraneNia.TvpSndcpBitrateRpt;
			if (tvpsndcpbitraterpt != null)
			{
				TvpSndcpBitrateRpt.FormatMessage(tvpsndcpbitraterpt, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
