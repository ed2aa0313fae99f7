using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Decoder.Text.OnDeviceAbm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceCallControl
{
	[DisplayName("CC Answer Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceCcAnswerResponseFailure)]
	public static class OnDeviceCcAnswerResponseFailure
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcAnswerResponseFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decode("\a", 4100), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField(EncryptedStrings.Decode(">D\x007fJ[W", 13405), message.CallIdentityLength);
				if (message.OptionalCallIdentity != null)
				{
					formatData.BeginIE(IeAsciiString_NullTerminated.GetName(message.OptionalCallIdentity), IeAsciiString_NullTerminated.GetValueText(message.OptionalCallIdentity));
					IeAsciiString_NullTerminated.FormatIE(message.OptionalCallIdentity, formatData, context);
					formatData.EndIE();
				}
				string text = string.Empty;
				text = string.Format(EncryptedStrings.Decode("ppppp", 59047), message.ErrorCause);
				formatData.AddField(EncryptedStrings.Decode("[0h1^E", 51408), text, new object[0]);
			}
		}

		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcAnswerResponseFailure onDeviceCcAnswerResponseFailure = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcAnswerResponseFailure;
			if (onDeviceCcAnswerResponseFailure != null)
			{
				OnDeviceCcAnswerResponseFailure.FormatMessage(onDeviceCcAnswerResponseFailure, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
