using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;


using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Query Supported Services Response Failure"), Message(MessageIdentity.OnDeviceQuerySupportedServicesResponseFailure)]
	public static class OnDeviceQuerySupportedServicesResponseFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseFailure message, FormatData formatData, TextDecoderContext context)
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
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool form = false;
			NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseFailure message2 = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseFailure;
			if (message2 != null)
			{
				OnDeviceQuerySupportedServicesResponseFailure.FormatMessage(message2, formatData, context);
				form = true;
			}
			return form;
		}
	}
}
