using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Decoder.Text.OnDeviceAbm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceCallControl
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceCcSetLogConfigurationRequest)]
	[DisplayName("CC Set Log Configuration Request")]
	public static class OnDeviceCcSetLogConfigurationRequest
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationRequest message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField(EncryptedStrings.Decode("&vb]T,", 49515), message.NumberOfLogItems);
				if (message.LogItemsArray != null)
				{
					string text = string.Empty;
					formatData.BeginArray(EncryptedStrings.Decode("?2aTWvl1{", 14676), string.Empty);
					foreach (global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationRequest.LogItemsArrayElement logItemsArrayElement in message.LogItemsArray)
					{
						formatData.BeginArrayItem(text);
						string text2 = string.Empty;
						text2 = string.Format(EncryptedStrings.Decode("ppppp", 59047), logItemsArrayElement.LogId);
						formatData.AddField(EncryptedStrings.Decode("\u0010vb]p", 48103), text2, new object[0]);
						string text3 = string.Empty;
						text3 = string.Format(EncryptedStrings.Decode("ppppp", 59047), logItemsArrayElement.Status);
						formatData.AddField(EncryptedStrings.Decode("7vbt{", 19249), text3, new object[0]);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationRequest onDeviceCcSetLogConfigurationRequest = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationRequest;
			if (onDeviceCcSetLogConfigurationRequest != null)
			{
				OnDeviceCcSetLogConfigurationRequest.FormatMessage(onDeviceCcSetLogConfigurationRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
