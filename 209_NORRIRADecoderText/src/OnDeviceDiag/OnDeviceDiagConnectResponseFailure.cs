using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceDiag;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.OnDeviceAbm;
using NORRIRA.Decoder.Text.OnDeviceDiag.Tables;

namespace NORRIRA.Decoder.Text.OnDeviceDiag
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Diag Connect Response Failure")]
	[Message(MessageIdentity.OnDeviceDiagConnectResponseFailure)]
	public static class OnDeviceDiagConnectResponseFailure
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectResponseFailure message, FormatData formatData, TextDecoderContext context)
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
				string txtToDisplay = string.Empty;
				txtToDisplay = string.Format(EncryptedStrings.Decode("ppppp", 59047), DiagStartResponseErrorCauseTable.Lookup(message.ErrorCause));
				formatData.AddField(EncryptedStrings.Decode("\n\rv|n3l;k9w?w<", 24435), txtToDisplay, new object[0]);
			}
		}

		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectResponseFailure onDeviceDiagConnectResponseFailure = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagConnectResponseFailure;
			if (onDeviceDiagConnectResponseFailure != null)
			{
				OnDeviceDiagConnectResponseFailure.FormatMessage(onDeviceDiagConnectResponseFailure, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
