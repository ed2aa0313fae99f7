using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Call Origination Request (WCDMA)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)17400)]
	public static class QualcommWcdmaCallOriginationRequest
	{
		/// <summary>
		/// Decode the message and format it as readable text for display 
		/// </summary>
		/// <param name="message">The decoded message to format</param>
		/// <param name="formatData">Text formatting data for the message</param>
		/// <param name="context">Common text decoding data</param>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCallOriginationRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
					methodInfo.Invoke(null, new object[] { message, formatData, context });
			}
		}
		
		/// <summary>
		/// Format the message for display
		/// </summary>
		/// <param name="message">The message to format and display</param>
		/// <param name="formatData">Text formatting data for the message</param>
		/// <param name="context">Common text decoding data</param>
		/// <returns>true if the message was handled by this formatter; otherwise false </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			var effectiveMessageHandled = false;
			var effectiveMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCallOriginationRequest;
			if (effectiveMessage != null)
			{
				FormatMessage(effectiveMessage, formatData, context);
				effectiveMessageHandled = true;
			}
			return effectiveMessageHandled;
		}
		
	}
}
