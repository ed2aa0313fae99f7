using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>Attribute Update Reject Message</summary>
	/// <remarks>DO Address Management Protocol, Reverse Rev0</remarks>
	/// <remarks>DO Address Management Protocol, Forward Rev0</remarks>
	[DisplayName("Attribute Update Reject Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.AddressManagementProtocolAttributeUpdateReject)]
	public static class EvdoAddressManagementProtocolAttributeUpdateReject
	{
		/// <summary>Message text formatting method for  Attribute Update Reject Message</summary>
		/// <param name="message">Attribute Update Reject Message</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolAttributeUpdateReject message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("Enhanced Messages", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
					methodInfo.Invoke(null, new object[3] {
						(object) message,
						(object) formatData,
						(object) context
					});
				formatData.AddField("Transaction ID", (object) message.TransactionID);
			}
		}

		/// <summary>Text formatter for  Attribute Update Reject Message</summary>
		/// <param name="message">Attribute Update Reject Message</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		/// <returns>True if this decoder could format the specified message; otherwise false.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolAttributeUpdateReject managementProtocolAttributeUpdateReject = message as NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolAttributeUpdateReject;
			if (managementProtocolAttributeUpdateReject != null)
			{
				EvdoAddressManagementProtocolAttributeUpdateReject.FormatMessage(managementProtocolAttributeUpdateReject, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
