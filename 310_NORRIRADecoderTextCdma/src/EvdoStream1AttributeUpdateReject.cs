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
	/// <summary>Attribute Update Reject</summary>
	/// <remarks>DO Forward SotPC Rev2</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Attribute Update Reject")]
	[Message(MessageIdentity.StreamApp1AttributeUpdateReject)]
	public static class EvdoStream1AttributeUpdateReject
	{
		/// <summary>Message text formatting method for Attribute Update Reject</summary>
		/// <param name="message">Attribute Update Reject</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1AttributeUpdateReject message, FormatData formatData, TextDecoderContext context)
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

		/// <summary>Text formatter for Attribute Update Reject</summary>
		/// <param name="message">Attribute Update Reject</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		/// <returns>True if this decoder could format the specified message; otherwise false.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.Cdma.EvdoStream1AttributeUpdateReject attributeUpdateReject)
			{
				FormatMessage(attributeUpdateReject,
					formatData,
					context);
				result = true;
			}
			return result;
		}
	}
}
