using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using System.Reflection;
using DataModel = NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.EvdoControlChannelMacProtocolConfigurationResponse), System.ComponentModel.DisplayName("Configuration Response Message")]
	public static class EvdoControlChannelMacProtocolConfigurationResponse
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
		{
			
			if(message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationResponse.Text.cs", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[3] {
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Transaction ID", message.TransactionID);
				if(message.OptionalINCL_AttributeRecord != null) {
					formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
					IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationResponse evdoMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationResponse;
			if(evdoMessage != null) {
				FormatMessage(evdoMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
