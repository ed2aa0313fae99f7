namespace NORRIRA.Decoder.Text.Datang
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("SS/TPC/TFCI")]
	[Message(MessageIdentity.DatangSsTpcTfci)]
	public static class DatangSsTpcTfci
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangSsTpcTfci message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo mi = TextUtility.GetFormatMessageMethod("Other Radio Parameters", Assembly.GetExecutingAssembly());
				if (mi != null)
					mi.Invoke(null, new object[] { message, formatData, context });
				formatData.BeginIE(IeOtherRadioParameters.GetName(message.parameters), IeOtherRadioParameters.GetValueText(message.parameters));
				IeOtherRadioParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool rval = false;
			NORRIRA.Decoder.Messages.Datang.DatangSsTpcTfci msg = message as NORRIRA.Decoder.Messages.Datang.DatangSsTpcTfci;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				rval = true;
			}
			return rval;
		}
	}
}
