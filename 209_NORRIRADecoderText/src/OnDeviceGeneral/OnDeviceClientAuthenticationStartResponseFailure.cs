using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;


using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Text.OnDeviceGeneral.Tables;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Client Authentication Start Response Failure"), Message(MessageIdentity.OnDeviceClientAuthenticationStartResponseFailure)]
	public static class OnDeviceClientAuthenticationStartResponseFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientAuthenticationStartResponseFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Error Code", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				string reason = string.Empty;
				reason = string.Format("{0}", AuthenticationStartResponseFailureReasonTable.Lookup(message.Reason));
				formatData.AddField("Reason", reason, new object[0]);
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool form = false;
			NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientAuthenticationStartResponseFailure message2 = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientAuthenticationStartResponseFailure;
			if (message2 != null)
			{
				OnDeviceClientAuthenticationStartResponseFailure.FormatMessage(message2, formatData, context);
				form = true;
			}
			return form;
		}
	}
}
