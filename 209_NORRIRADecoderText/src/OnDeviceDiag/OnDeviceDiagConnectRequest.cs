using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceDiag;
using NORRIRA.Decoder.Text.OnDeviceAbm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceDiag
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Diag Connect Request")]
	[Message(MessageIdentity.OnDeviceDiagConnectRequest)]
	public static class OnDeviceDiagConnectRequest
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectRequest message, FormatData formatData, TextDecoderContext context)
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
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectRequest onDeviceDiagConnectRequest = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectRequest;
			if (onDeviceDiagConnectRequest != null)
			{
				OnDeviceDiagConnectRequest.FormatMessage(onDeviceDiagConnectRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
