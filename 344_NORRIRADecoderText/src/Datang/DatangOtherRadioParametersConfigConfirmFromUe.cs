namespace NORRIRA.Decoder.Text.Datang
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Other Radio Parameters Config Confirm")]
	[Message(MessageIdentity.DatangOtherRadioParametersConfigConfirmFromUe)]
	public static class DatangOtherRadioParametersConfigConfirmFromUe
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangOtherRadioParametersConfigConfirmFromUe message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo mi = TextUtility.GetFormatMessageMethod("Other Radio Parameters", Assembly.GetExecutingAssembly());
				if (mi != null)
					mi.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Result", message.Result);
				formatData.AddField("Length", message.Length);
				formatData.BeginIE(IeHexString_8bit.GetName(message.ParameterTypes), IeHexString_8bit.GetValueText(message.ParameterTypes));
				IeHexString_8bit.FormatIE(message.ParameterTypes, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool rval = false;
			NORRIRA.Decoder.Messages.Datang.DatangOtherRadioParametersConfigConfirmFromUe msg = message as NORRIRA.Decoder.Messages.Datang.DatangOtherRadioParametersConfigConfirmFromUe;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				rval = true;
			}
			return rval;
		}
	}
}
