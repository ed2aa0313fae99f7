using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;


using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Text.OnDeviceGeneral.Tables;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Response Server Override"), Message(MessageIdentity.OnDeviceResponseServerOverride)]
	public static class OnDeviceResponseServerOverride
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceResponseServerOverride message, FormatData formatData, TextDecoderContext context)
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
				string errorCode = string.Empty;
				errorCode = string.Format("{0}", Tables.ErrorCodeTable.Lookup(message.ErrorCode));
				formatData.AddField("Error Code", errorCode, new object[0]);
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool form = false;
			NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceResponseServerOverride message2 = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceResponseServerOverride;
			if (message2 != null)
			{
				FormatMessage(message2, formatData, context);
				form = true;
			}
			return form;
		}
	}
}
