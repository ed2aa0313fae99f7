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

	[Message(MessageIdentity.TVP_BURSTINFOREPORT)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("Burst Info Report")]
	public static class TvpBurstInfoReport
	{    /// <summary>
    /// Appends text describing message.
    /// </summary>
    /// <param name="message">Message to get text describing.</param>
    /// <param name="formatData">Text to append text to.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpBurstInfoReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMPedit_sw155", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Iei", message.Iei);
				formatData.BeginIE(IeTvpLength1_3.GetName(message.length), IeTvpLength1_3.GetValueText(message.length));
				IeTvpLength1_3.FormatIE(message.length,  formatData, context);
				formatData.EndIE();
				formatData.AddField("StartAtBurstNo", message.StartAtBurstNo);
				formatData.BeginIE(IeTvp_BurstInfoDL_t.GetName(message.Data), IeTvp_BurstInfoDL_t.GetValueText(message.Data));
				IeTvp_BurstInfoDL_t.FormatIE(message.Data, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpBurstInfoReport tvpburstinforeport = message as NORRIRA.Decoder.Messages.BraneNia.TvpBurstInfoReport;
			if (tvpburstinforeport != null)
			{
				TvpBurstInfoReport.FormatMessage(tvpburstinforeport, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
