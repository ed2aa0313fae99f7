using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.Reflection;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoStream3ApplicationConfigurationRequest), System.ComponentModel.DisplayName("Configuration Request Message")]
	public static class EvdoStream3ApplicationConfigurationRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationRequest message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationRequest.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
				formatData.BeginIE(IeStreamApplication_ConfigurationRequest.GetName(message.StreamApplication_ConfigurationRequest), IeStreamApplication_ConfigurationRequest.GetValueText(message.StreamApplication_ConfigurationRequest));
				IeStreamApplication_ConfigurationRequest.FormatIE(message.StreamApplication_ConfigurationRequest, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationRequest evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationRequest;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
