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

	[Message(MessageIdentity.TVP_RR_STATE_REPORT)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("RR State Report")]
	public static class TvpRRStateReport
	{    /// <summary>
    /// Appends text describing message.
    /// </summary>
    /// <param name="message">Message to get text describing.</param>
    /// <param name="formatData">Text to append text to.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRRStateReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMPedit_sw155", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				string contentsElementName = string.Empty;
				if (message.Contents != null)
				{
					formatData.BeginArray("Contents", string.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.TvpRRStateReport.ContentsElement contents_element1 in message.Contents)
					{
						formatData.BeginArrayItem(contentsElementName);
						if (contents_element1.OptionalrrState != null)
						{
							formatData.BeginIE(IeTvpRRState.GetName(contents_element1.OptionalrrState), IeTvpRRState.GetValueText(contents_element1.OptionalrrState));
							IeTvpRRState.FormatIE(contents_element1.OptionalrrState, formatData, context);
							formatData.EndIE();
						}
						if (contents_element1.OptionalrrCause != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeRrCause.GetName(contents_element1.OptionalrrCause), NORRIRA.Decoder.Text.L3.IeRrCause.GetValueText(contents_element1.OptionalrrCause));
							NORRIRA.Decoder.Text.L3.IeRrCause.FormatIE(contents_element1.OptionalrrCause, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpRRStateReport tvprrstatereport = message as NORRIRA.Decoder.Messages.BraneNia.TvpRRStateReport;
			if (tvprrstatereport != null)
			{
				TvpRRStateReport.FormatMessage(tvprrstatereport, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
