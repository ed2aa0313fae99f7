using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceDiag;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.OnDeviceAbm;

namespace NORRIRA.Decoder.Text.OnDeviceDiag
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.OnDeviceDiagSendDiagDataResponseSuccess)]
	[DisplayName("Diag Send Data Respond Success")]
	public static class OnDeviceDiagSendDiagDataResponseSuccess
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagSendDiagDataResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decode("a\x00020d", 43427), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				if (message.PayLoad != null)
				{
					formatData.BeginArray(EncryptedStrings.Decode(",\x000f+1S>n", 64269), string.Empty);
					foreach (byte b in message.PayLoad)
					{
						string text = string.Empty;
						text = string.Format(EncryptedStrings.Decode("ppppp", 59047), b);
						formatData.BeginArrayItem(text);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagSendDiagDataResponseSuccess onDeviceDiagSendDiagDataResponseSuccess = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagSendDiagDataResponseSuccess;
			if (onDeviceDiagSendDiagDataResponseSuccess != null)
			{
				OnDeviceDiagSendDiagDataResponseSuccess.FormatMessage(onDeviceDiagSendDiagDataResponseSuccess, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
