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

	[Message(MessageIdentity.TVP_SACCH_SMS_DATA)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("SMS Data on SACCH")]
	public static class TvpSacchSmsData
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSacchSmsData message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMPedit_sw155", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpSacchSmsData tvpsacchsmsdata = message as NORRIRA.Decoder.Messages.BraneNia.TvpSacchSmsData;
			if (tvpsacchsmsdata != null)
			{
				TvpSacchSmsData.FormatMessage(tvpsacchsmsdata, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
