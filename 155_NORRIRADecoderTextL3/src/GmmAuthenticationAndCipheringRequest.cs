using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmAuthenticationAndCipheringRequest), DisplayName("Authentication and Ciphering Request"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmAuthenticationAndCipheringRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringRequest message, FormatData formatData, TextDecoderContext context)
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
				formatData.BeginIE(IeImeisvRequest.GetName(message.imeisvRequest), IeImeisvRequest.GetValueText(message.imeisvRequest));
				IeImeisvRequest.FormatIE(message.imeisvRequest, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeGmmCipheringAlgorithm.GetName(message.cipheringAlgorithm), IeGmmCipheringAlgorithm.GetValueText(message.cipheringAlgorithm));
				IeGmmCipheringAlgorithm.FormatIE(message.cipheringAlgorithm, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeAcReferenceNumber.GetName(message.acReferenceNumber), IeAcReferenceNumber.GetValueText(message.acReferenceNumber));
				IeAcReferenceNumber.FormatIE(message.acReferenceNumber, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeForceToStandby.GetName(message.forceToStandby), IeForceToStandby.GetValueText(message.forceToStandby));
				IeForceToStandby.FormatIE(message.forceToStandby, formatData, context);
				formatData.EndIE();
				if (message.OptionalauthenticationParameterRAND != null)
				{
					formatData.BeginIE(IeAuthenticationParameterRAND.GetName(message.OptionalauthenticationParameterRAND), IeAuthenticationParameterRAND.GetValueText(message.OptionalauthenticationParameterRAND));
					IeAuthenticationParameterRAND.FormatIE(message.OptionalauthenticationParameterRAND, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalgprsCipheringKeySequenceNumber != null)
				{
					formatData.BeginIE("GPRS Ciphering Key Sequence Number", IeCipheringKeySequenceNumber.GetValueText(message.OptionalgprsCipheringKeySequenceNumber));
					IeCipheringKeySequenceNumber.FormatIE(message.OptionalgprsCipheringKeySequenceNumber, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalauthenticationParameterAUTN != null)
				{
					formatData.BeginIE(IeAuthenticationParameterAUTN.GetName(message.OptionalauthenticationParameterAUTN), IeAuthenticationParameterAUTN.GetValueText(message.OptionalauthenticationParameterAUTN));
					IeAuthenticationParameterAUTN.FormatIE(message.OptionalauthenticationParameterAUTN, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringRequest gmmAuthenticationAndCipheringRequest = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringRequest;
			if (gmmAuthenticationAndCipheringRequest != null)
			{
				NORRIRA.Decoder.Text.L3.GmmAuthenticationAndCipheringRequest.FormatMessage(gmmAuthenticationAndCipheringRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
