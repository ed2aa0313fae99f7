using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.Reflection;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoSessionConfigurationProtocolUnlockConfiguration), System.ComponentModel.DisplayName("UnLock Configuration Message")]
	public static class EvdoSessionConfigurationProtocolUnlockConfiguration
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolUnlockConfiguration message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolUnlockConfiguration.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Transaction ID", message.TransactionID);
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolUnlockConfiguration evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolUnlockConfiguration;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
