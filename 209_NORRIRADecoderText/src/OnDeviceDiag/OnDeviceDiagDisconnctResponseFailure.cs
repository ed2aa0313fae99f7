using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceDiag;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.OnDeviceAbm;

namespace NORRIRA.Decoder.Text.OnDeviceDiag
{
	[DisplayName("Diag Disconnect Response Failure")]
	[Message(MessageIdentity.OnDeviceDiagDisconnctResponseFailure)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class OnDeviceDiagDisconnctResponseFailure
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagDisconnctResponseFailure message, FormatData formatData, TextDecoderContext context)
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
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagDisconnctResponseFailure onDeviceDiagDisconnctResponseFailure = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagDisconnctResponseFailure;
			if (onDeviceDiagDisconnctResponseFailure != null)
			{
				OnDeviceDiagDisconnctResponseFailure.FormatMessage(onDeviceDiagDisconnctResponseFailure, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
