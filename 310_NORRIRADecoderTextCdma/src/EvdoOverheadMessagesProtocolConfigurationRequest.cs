using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.Reflection;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoOverheadMessagesProtocolConfigurationRequest), System.ComponentModel.DisplayName("Configuration Request Message")]
	public static class EvdoOverheadMessagesProtocolConfigurationRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoOverheadMessagesProtocolConfigurationRequest message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoOverheadMessagesProtocolConfigurationRequest.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Transaction ID", message.TransactionID);
				if(message.OptionalINCL_AttributeRecord_ConfigurationRequest != null) {
					formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord));
					IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoOverheadMessagesProtocolConfigurationRequest evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoOverheadMessagesProtocolConfigurationRequest;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
