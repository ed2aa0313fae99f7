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
	[DisplayName("Diag Connect Response Success")]
	[Message(MessageIdentity.OnDeviceDiagConnectResponseSuccess)]
	public static class OnDeviceDiagConnectResponseSuccess
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectResponseSuccess message, FormatData formatData, TextDecoderContext context)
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
			}
		}

		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectResponseSuccess onDeviceDiagConnectResponseSuccess = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectResponseSuccess;
			if (onDeviceDiagConnectResponseSuccess != null)
			{
				OnDeviceDiagConnectResponseSuccess.FormatMessage(onDeviceDiagConnectResponseSuccess, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
