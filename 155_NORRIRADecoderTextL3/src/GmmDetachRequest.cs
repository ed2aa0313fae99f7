using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmDetachRequest), DisplayName("Detach Request"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmDetachRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmDetachRequest message, FormatData formatData, TextDecoderContext context)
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
				if (message.OptionalNW_TO_MS != null)
				{
					formatData.BeginIE(IeForceToStandby.GetName(message.OptionalNW_TO_MS.ForceToStandby), IeForceToStandby.GetValueText(message.OptionalNW_TO_MS.ForceToStandby));
					IeForceToStandby.FormatIE(message.OptionalNW_TO_MS.ForceToStandby, formatData, context);
					formatData.EndIE();
					formatData.BeginIE(IeDetachType.GetName(message.OptionalNW_TO_MS.DetachType), IeDetachType.GetValueText(message.OptionalNW_TO_MS.DetachType));
					IeDetachType.FormatIE(message.OptionalNW_TO_MS.DetachType, formatData, context);
					formatData.EndIE();
					if (message.OptionalNW_TO_MS.OptionalGmmCause != null)
					{
						formatData.BeginIE(IeGmmCause.GetName(message.OptionalNW_TO_MS.OptionalGmmCause), IeGmmCause.GetValueText(message.OptionalNW_TO_MS.OptionalGmmCause));
						IeGmmCause.FormatIE(message.OptionalNW_TO_MS.OptionalGmmCause, formatData, context);
						formatData.EndIE();
					}
				}
				if (message.OptionalMS_TO_NW != null)
				{
					formatData.BeginIE(IeSpareHalfOctet.GetName(message.OptionalMS_TO_NW.SpareHalfOctet), IeSpareHalfOctet.GetValueText(message.OptionalMS_TO_NW.SpareHalfOctet));
					IeSpareHalfOctet.FormatIE(message.OptionalMS_TO_NW.SpareHalfOctet, formatData, context);
					formatData.EndIE();
					formatData.BeginIE(IeDetachType.GetName(message.OptionalMS_TO_NW.DetachType), IeDetachType.GetValueText(message.OptionalMS_TO_NW.DetachType));
					IeDetachType.FormatIE(message.OptionalMS_TO_NW.DetachType, formatData, context);
					formatData.EndIE();
					if (message.OptionalMS_TO_NW.OptionalPtmsi != null)
					{
						formatData.BeginIE("P-TMSI", IeMobileIdentity.GetValueText(message.OptionalMS_TO_NW.OptionalPtmsi));
						IeMobileIdentity.FormatIE(message.OptionalMS_TO_NW.OptionalPtmsi, formatData, context);
						formatData.EndIE();
					}
					if (message.OptionalMS_TO_NW.OptionalPtmsiSignature != null)
					{
						formatData.BeginIE("P-TMSI Signature", IeP_TmsiSignature2.GetValueText(message.OptionalMS_TO_NW.OptionalPtmsiSignature));
						IeP_TmsiSignature2.FormatIE(message.OptionalMS_TO_NW.OptionalPtmsiSignature, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmDetachRequest gmmDetachRequest = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmDetachRequest;
			if (gmmDetachRequest != null)
			{
				NORRIRA.Decoder.Text.L3.GmmDetachRequest.FormatMessage(gmmDetachRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
