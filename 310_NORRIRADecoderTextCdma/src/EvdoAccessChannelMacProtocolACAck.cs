using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoAccessChannelMacProtocolACAck), System.ComponentModel.DisplayName("AC Ack Message")]
	public static class EvdoAccessChannelMacProtocolACAck
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolACAck message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolACAck.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolACAck evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoAccessChannelMacProtocolACAck;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
