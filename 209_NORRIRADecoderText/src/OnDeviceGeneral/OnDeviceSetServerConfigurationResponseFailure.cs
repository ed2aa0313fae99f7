using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;


using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Set Server Configuration Response Failure"), Message(MessageIdentity.OnDeviceSetServerConfigurationResponseFailure)]
	public static class OnDeviceSetServerConfigurationResponseFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationResponseFailure message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("Error Code", message.ErrorCode8bit);
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool form = false;
			NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationResponseFailure message2 = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationResponseFailure;
			if (message2 != null)
			{
				OnDeviceSetServerConfigurationResponseFailure.FormatMessage(message2, formatData, context);
				form = true;
			}
			return form;
		}
	}
}
