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
    [Message(MessageIdentity.EVDO_Security_Protocol_ConfigurationResponse)]
	public static class EvdoSecurityProtocolConfigurationResponse
	{


		/// <summary>
		/// FormatMessage for EvdoSecurityProtocolConfigurationResponse message.
		/// </summary>
		private static void FormatMessage(Messages.Cdma.EvdoSecurityProtocolConfigurationResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				#region Generated Code

				var method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(method != null)
				{
				method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Transaction ID", message.TransactionID);
				if (message.OptionalINCL_AttributeRecord != null)
				{
					formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
					IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
					formatData.EndIE();
				}

				#endregion
			}
		}

		/// <summary>
		/// Formats the message sent.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var handled = false;
			var messageObj = message as Messages.Cdma.EvdoSecurityProtocolConfigurationResponse;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				handled = true;
			}
			return handled;
		}	

	}
}
