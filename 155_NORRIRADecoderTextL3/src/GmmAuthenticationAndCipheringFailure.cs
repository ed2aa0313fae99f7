using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmAuthenticationAndCipheringFailure), DisplayName("Authentication and Ciphering Failure"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmAuthenticationAndCipheringFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo method = formatMessageMethod;
					object[] arguments = new object[3];
					arguments[0] = message;
					arguments[1] = formatData;
					arguments[2] = context;
					method.Invoke(null, arguments);
				}
				formatData.BeginIE(IeGmmCause.GetName(message.gmmCause), IeGmmCause.GetValueText(message.gmmCause));
				IeGmmCause.FormatIE(message.gmmCause, formatData, context);
				formatData.EndIE();
				if (message.OptionalauthenticationFailureParameter != null)
				{
					formatData.BeginIE(IeAuthenticationFailureParameter.GetName(message.OptionalauthenticationFailureParameter), IeAuthenticationFailureParameter.GetValueText(message.OptionalauthenticationFailureParameter));
					IeAuthenticationFailureParameter.FormatIE(message.OptionalauthenticationFailureParameter, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringFailure gmmAuthenticationAndCipheringFailure = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringFailure;
			if (gmmAuthenticationAndCipheringFailure != null)
			{
				NORRIRA.Decoder.Text.L3.GmmAuthenticationAndCipheringFailure.FormatMessage(gmmAuthenticationAndCipheringFailure, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
