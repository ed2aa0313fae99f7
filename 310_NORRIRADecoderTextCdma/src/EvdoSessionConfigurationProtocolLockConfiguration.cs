using System.Text;

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Lock Configuration Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Lock Configuration Message")]
    [Message(MessageIdentity.EVDO_SessionConfiguration_Protocol_LockConfiguration)]
	public static class EvdoSessionConfigurationProtocolLockConfiguration
	{
		/// <summary>
		/// FormatMessage for EvdoSessionConfigurationProtocolLockConfiguration message.
		/// </summary>
		private static void FormatMessage(Messages.Cdma.EvdoSessionConfigurationProtocolLockConfiguration message, FormatData formatData, TextDecoderContext context)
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

				#endregion
			}
		}

		/// <summary>
		/// Formats the message sent.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var handled = false;
			var messageObj = message as Messages.Cdma.EvdoSessionConfigurationProtocolLockConfiguration;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				handled = true;
			}
			return handled;
		}	

	}
}
