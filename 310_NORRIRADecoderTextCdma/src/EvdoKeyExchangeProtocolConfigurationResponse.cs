using System.Text;

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Configuration Response Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Configuration Response Message")]
    [Message(MessageIdentity.EVDO_KeyExchange_Protocol_ConfigurationResponse)]
	public static class EvdoKeyExchangeProtocolConfigurationResponse
	{
		/// <summary>
		/// FormatMessage for EvdoKeyExchangeProtocolConfigurationResponse message.
		/// </summary>
		private static void FormatMessage(Messages.Cdma.EvdoKeyExchangeProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Transaction ID", message.TransactionID);
				if (message.OptionalINCL_AttributeRecord_ConfigurationResponse != null)
				{
					formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord));
					IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationResponse.AttributeRecord, formatData, context);
					formatData.EndIE();
				}
			}
		}

		/// <summary>
		/// Formats the message sent.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var handled = false;
			var messageObj = message as Messages.Cdma.EvdoKeyExchangeProtocolConfigurationResponse;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				handled = true;
			}
			return handled;
		}	

	}
}
