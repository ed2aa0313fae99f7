namespace NORRIRA.Decoder.Text.Datang
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM Serving Cell Radio Link Timeout Counter")]
	[Message(MessageIdentity.DatangGsmServingCellRadioLinkTimeoutCounter)]
	public static class DatangGsmServingCellRadioLinkTimeoutCounter
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangGsmServingCellRadioLinkTimeoutCounter message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo mi = TextUtility.GetFormatMessageMethod("Basic Radio Parameters", Assembly.GetExecutingAssembly());
				if (mi != null)
					mi.Invoke(null, new object[] { message, formatData, context });
				formatData.BeginIE(IeBasicRadioParameters.GetName(message.parameters), IeBasicRadioParameters.GetValueText(message.parameters));
				IeBasicRadioParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool rval = false;
			NORRIRA.Decoder.Messages.Datang.DatangGsmServingCellRadioLinkTimeoutCounter msg = message as NORRIRA.Decoder.Messages.Datang.DatangGsmServingCellRadioLinkTimeoutCounter;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				rval = true;
			}
			return rval;
		}
	}
}
