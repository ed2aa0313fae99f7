using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmServiceRequest), DisplayName("Service Request"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmServiceRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmServiceRequest message, FormatData formatData, TextDecoderContext context)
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
				formatData.BeginIE(IeServiceType.GetName(message.ServiceType), IeServiceType.GetValueText(message.ServiceType));
				IeServiceType.FormatIE(message.ServiceType, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.CipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.CipheringKeySequenceNumber));
				IeCipheringKeySequenceNumber.FormatIE(message.CipheringKeySequenceNumber, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("P-TMSI", IeMobileIdentity.GetValueText(message.Ptmsi));
				IeMobileIdentity.FormatIE(message.Ptmsi, formatData, context);
				formatData.EndIE();
				if (message.OptionalPdpContextStatus != null)
				{
					formatData.BeginIE(IePdpContextStatus.GetName(message.OptionalPdpContextStatus), IePdpContextStatus.GetValueText(message.OptionalPdpContextStatus));
					IePdpContextStatus.FormatIE(message.OptionalPdpContextStatus, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalMbmsContextStatus != null)
				{
					formatData.BeginIE(IeMbmsContextStatus.GetName(message.OptionalMbmsContextStatus), IeMbmsContextStatus.GetValueText(message.OptionalMbmsContextStatus));
					IeMbmsContextStatus.FormatIE(message.OptionalMbmsContextStatus, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalUplinkDataStatus != null)
				{
					formatData.BeginIE(IeUplinkDataStatus.GetName(message.OptionalUplinkDataStatus), IeUplinkDataStatus.GetValueText(message.OptionalUplinkDataStatus));
					IeUplinkDataStatus.FormatIE(message.OptionalUplinkDataStatus, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalDeviceProperties != null)
				{
					formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
					IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmServiceRequest gmmServiceRequest = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmServiceRequest;
			if (gmmServiceRequest != null)
			{
				NORRIRA.Decoder.Text.L3.GmmServiceRequest.FormatMessage(gmmServiceRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
