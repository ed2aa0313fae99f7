using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.Reflection;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoStream2ApplicationXoffRequest), System.ComponentModel.DisplayName("Xoff Request Message")]
	public static class EvdoStream2ApplicationXoffRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationXoffRequest message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationXoffRequest.Text.cs", Assembly.GetExecutingAssembly());
				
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
			NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationXoffRequest evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationXoffRequest;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
