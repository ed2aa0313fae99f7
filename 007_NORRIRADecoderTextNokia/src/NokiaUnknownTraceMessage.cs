using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Nokia
{
	/// <summary>
	/// Unknown Nokia Trace Message
	/// </summary>
	[MessageAttribute(MessageIdentity.NokiaUnknownTraceMessage)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Unknown Nokia Trace Message")]
	public static class NokiaUnknownTraceMessage
	{
		/// <summary>Format Unknown Nokia Trace Message based on the available properties and sub messages.</summary>
		/// <param name="message">The message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaUnknownTraceMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(global::esnk4t.fgniardx(38721, 4302), Assembly.GetExecutingAssembly());
				if ((methodInfo != null))
				{
					methodInfo.Invoke(null, new object[] {
								message,
								formatData,
								context});
				}
				// Format the standard properties
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetName(message.traceIdText), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.traceIdText));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.traceIdText, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(global::esnk4t.fgniardx(37414, 11423), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.contents));
				NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.contents, formatData, context);

				// End the IE
				formatData.EndIE();
			}
		}
		
		/// <summary>Attempt to format the specified text message.</summary>
		/// <param name="message">The text message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		/// <returns>True if the message was formatted.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;

			// Determine if the message belongs to this category
			NORRIRA.Decoder.Messages.Nokia.NokiaUnknownTraceMessage nokiaUnknownTraceMessageMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaUnknownTraceMessage);
			if ((nokiaUnknownTraceMessageMessage != null))
			{
				NokiaUnknownTraceMessage.FormatMessage(nokiaUnknownTraceMessageMessage, formatData, context);
				formatted = true;
			}
			
			return formatted;
		}
	}
}
