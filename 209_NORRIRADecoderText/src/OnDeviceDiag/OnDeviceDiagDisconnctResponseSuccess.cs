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
	[DisplayName("Diag Disconnect Response Success")]
	[Message(MessageIdentity.OnDeviceDiagDisconnctResponseSuccess)]
	public static class OnDeviceDiagDisconnctResponseSuccess
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagDisconnctResponseSuccess message, FormatData formatData, TextDecoderContext context)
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
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagDisconnctResponseSuccess onDeviceDiagDisconnctResponseSuccess = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagDisconnctResponseSuccess;
			if (onDeviceDiagDisconnctResponseSuccess != null)
			{
				OnDeviceDiagDisconnctResponseSuccess.FormatMessage(onDeviceDiagDisconnctResponseSuccess, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
