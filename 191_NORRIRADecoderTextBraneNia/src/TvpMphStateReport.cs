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

	[Message(MessageIdentity.TVP_MPH_STATEREPORT)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("MPH State Report")]
	public static class TvpMphStateReport
	{    /// <summary>
    /// Appends text describing message.
    /// </summary>
    /// <param name="message">Message to get text describing.</param>
    /// <param name="formatData">Text to append text to.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMphStateReport message, FormatData formatData, TextDecoderContext context)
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
					foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMphStateReport.ContentsElement contents_element1 in message.Contents)
					{
						formatData.BeginArrayItem(contentsElementName);
						if (contents_element1.OptionalMPHSTATE != null)
						{
							formatData.BeginIE(IeMPHState.GetName(contents_element1.OptionalMPHSTATE.mphState), IeMPHState.GetValueText(contents_element1.OptionalMPHSTATE.mphState));
							IeMPHState.FormatIE(contents_element1.OptionalMPHSTATE.mphState, formatData, context);
							formatData.EndIE();
							if (contents_element1.OptionalMPHSTATE.OptionalmphSubstate != null)
							{
								formatData.BeginIE(IeMPHSubState.GetName(contents_element1.OptionalMPHSTATE.OptionalmphSubstate), IeMPHSubState.GetValueText(contents_element1.OptionalMPHSTATE.OptionalmphSubstate));
								IeMPHSubState.FormatIE(contents_element1.OptionalMPHSTATE.OptionalmphSubstate, formatData, context);
								formatData.EndIE();
							}
						}
						if (contents_element1.OptionalmphCause != null)
						{
							formatData.BeginIE(IeMPHCause.GetName(contents_element1.OptionalmphCause), IeMPHCause.GetValueText(contents_element1.OptionalmphCause));
							IeMPHCause.FormatIE(contents_element1.OptionalmphCause, formatData, context);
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
			NORRIRA.Decoder.Messages.BraneNia.TvpMphStateReport tvpmphstatereport = message as NORRIRA.Decoder.Messages.BraneNia.TvpMphStateReport;
			if (tvpmphstatereport != null)
			{
				TvpMphStateReport.FormatMessage(tvpmphstatereport, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
