using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>UATI Assignment Message</summary>
	/// <remarks>DO Address Management Protocol, Forward Rev0</remarks>
	/// <remarks>DO Address Management Protocol, Forward Rev1</remarks>
	/// <remarks>DO Address Management Protocol, Forward Rev2</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("UATI Assignment Message")]
	[Message(MessageIdentity.AddressManagementProtocolUatiAssignment)]
	public static class EvdoAddressManagementProtocolUatiAssignment
	{
		/// <summary>Message text formatting method for  UATI Assignment Message</summary>
		/// <param name="message">UATI Assignment Message</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolUatiAssignment message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("Message Sequence", (object) message.MessageSequence);
				formatData.AddField("Reserved", (object) message.Reserved1);
				formatData.AddField("Subnet Included", (object) message.SubnetIncluded);
				if (message.OptionalINCL_SubnetIncluded != null)
				{
					formatData.AddField("UATI Subnet Mask", (object) message.OptionalINCL_SubnetIncluded.UATISubnetMask);
					formatData.BeginIE("UATI 104", IeBitString.GetValueText(message.OptionalINCL_SubnetIncluded.UATI104));
					IeBitString.FormatIE(message.OptionalINCL_SubnetIncluded.UATI104, formatData, context);
					formatData.EndIE();
				}
				formatData.AddField("UATI Color Code", (object) message.UATIColorCode);
				formatData.AddField("UATI 024", (object) message.UATI024);
				formatData.AddField("Upper-Old UATI Length", (object) message.UpperOldUATILength);
				formatData.AddField("Reserved", (object) message.Reserved2);
			}
		}

		/// <summary>Text formatter for  UATI Assignment Message</summary>
		/// <param name="message">UATI Assignment Message</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		/// <returns>True if this decoder could format the specified message; otherwise false.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolUatiAssignment managementProtocolUatiAssignment = message as NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolUatiAssignment;
			if (managementProtocolUatiAssignment != null)
			{
				EvdoAddressManagementProtocolUatiAssignment.FormatMessage(managementProtocolUatiAssignment, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
