using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmAuthenticationAndCipheringResponse), DisplayName("Authentication and Ciphering Response"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmAuthenticationAndCipheringResponse
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringResponse message, FormatData formatData, TextDecoderContext context)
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
				formatData.BeginIE(IeSpareHalfOctet.GetName(message.spareHalfOctet), IeSpareHalfOctet.GetValueText(message.spareHalfOctet));
				IeSpareHalfOctet.FormatIE(message.spareHalfOctet, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeAcReferenceNumber.GetName(message.acReferenceNumber), IeAcReferenceNumber.GetValueText(message.acReferenceNumber));
				IeAcReferenceNumber.FormatIE(message.acReferenceNumber, formatData, context);
				formatData.EndIE();
				if (message.OptionalauthenticationParameterResponse != null)
				{
					formatData.BeginIE("Authentication Parameter Response", IeAuthenticationResponseParameter.GetValueText(message.OptionalauthenticationParameterResponse));
					IeAuthenticationResponseParameter.FormatIE(message.OptionalauthenticationParameterResponse, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalimeisv != null)
				{
					formatData.BeginIE("IMEISV", IeMobileIdentity.GetValueText(message.Optionalimeisv));
					IeMobileIdentity.FormatIE(message.Optionalimeisv, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalauthenticationParameterExt != null)
				{
					formatData.BeginIE("Authentication Response Parameter (extension)", IeAuthenticationResponseParameterExtension.GetValueText(message.OptionalauthenticationParameterExt));
					IeAuthenticationResponseParameterExtension.FormatIE(message.OptionalauthenticationParameterExt, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringResponse gmmAuthenticationAndCipheringResponse = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringResponse;
			if (gmmAuthenticationAndCipheringResponse != null)
			{
				NORRIRA.Decoder.Text.L3.GmmAuthenticationAndCipheringResponse.FormatMessage(gmmAuthenticationAndCipheringResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
