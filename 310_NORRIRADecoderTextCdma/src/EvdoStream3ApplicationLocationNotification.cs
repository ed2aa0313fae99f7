using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.Reflection;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoStream3ApplicationLocationNotification), System.ComponentModel.DisplayName("Location Notification Message")]
	public static class EvdoStream3ApplicationLocationNotification
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationLocationNotification message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationLocationNotification.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
				formatData.BeginIE(IeStreamApplication_LocationNotification.GetName(message.StreamApplication_LocationNotification), IeStreamApplication_LocationNotification.GetValueText(message.StreamApplication_LocationNotification));
				IeStreamApplication_LocationNotification.FormatIE(message.StreamApplication_LocationNotification, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationLocationNotification evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationLocationNotification;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
