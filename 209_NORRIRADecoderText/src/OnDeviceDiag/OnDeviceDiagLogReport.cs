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
	[Message(MessageIdentity.OnDeviceDiagLogReport)]
	[DisplayName("Diag Log Report")]
	public static class OnDeviceDiagLogReport
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagLogReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(EncryptedStrings.Decode("a\x00020d", 43427), Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					object[] parameters = new object[]
					{
						message,
						formatData,
						context
					};
					formatMessageMethod.Invoke(null, parameters);
				}
			}
		}

		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagLogReport onDeviceDiagLogReport = message as global::NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagLogReport;
			if (onDeviceDiagLogReport != null)
			{
				OnDeviceDiagLogReport.FormatMessage(onDeviceDiagLogReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
