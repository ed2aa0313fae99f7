using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Configuration Response Message")]
	[MessageAttribute(MessageIdentity.EvdoAddressManagementProtocolConfigurationResponse)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoAddressManagementProtocolConfigurationResponse
	{
		private static void FormatMessage(Messages.Cdma.EvdoAddressManagementProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("TransactionID", message.TransactionID);
				if (message.OptionalINCL_AttributeRecord_ConfigurationResponse != null)
				{
					formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord));
					IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord, formatData, context);
					formatData.EndIE();
				}
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoAddressManagementProtocolConfigurationResponse evdoAddressManagementProtocolConfigurationResponse = message as Messages.Cdma.EvdoAddressManagementProtocolConfigurationResponse;
			if (evdoAddressManagementProtocolConfigurationResponse != null)
			{
				EvdoAddressManagementProtocolConfigurationResponse.FormatMessage(evdoAddressManagementProtocolConfigurationResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
