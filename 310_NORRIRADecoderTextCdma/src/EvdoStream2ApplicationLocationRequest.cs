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
	/// <summary>Location Request Message</summary>
	/// <remarks>DO Relalloc Rev3</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Location Request Message")]
	[Message(MessageIdentity.StreamApp2LocationRequest)]
	public static class EvdoStream2ApplicationLocationRequest
	{
		/// <summary>Message text formatting method for  Location Request Message</summary>
		/// <param name="message">Location Request Message</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationLocationRequest message, FormatData formatData, TextDecoderContext context)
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
			}
		}

		/// <summary>Text formatter for  Location Request Message</summary>
		/// <param name="message">Location Request Message</param>
		/// <param name="formatData">Text formatting data container</param>
		/// <param name="context">Text decoder context</param>
		/// <returns>True if this decoder could format the specified message; otherwise false.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationLocationRequest applicationLocationRequest = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationLocationRequest;
			if (applicationLocationRequest != null)
			{
				EvdoStream2ApplicationLocationRequest.FormatMessage(applicationLocationRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
