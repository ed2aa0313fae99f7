namespace NORRIRA.Decoder.Text.LG {
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Reflection;
	using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.LG;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)44257)]
	[DisplayName("LTE NAS Configuration Information Response")]
	public static class LGLteNasConfigurationInformationResponse {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteNasConfigurationInformationResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.LG.IeNasConfigurationInformation.GetName(message.Content), NORRIRA.Decoder.Text.LG.IeNasConfigurationInformation.GetValueText(message.Content));
					NORRIRA.Decoder.Text.LG.IeNasConfigurationInformation.FormatIE(message.Content, formatData, context);
					formatData.EndIE();
					return;
				}
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteNasConfigurationInformationResponse decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteNasConfigurationInformationResponse;
			if (decodedMessage != null) {
				LGLteNasConfigurationInformationResponse.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
