#region Using directives
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using CallAnalysisReadyMessage = NORRIRA.Decoder.Messages.Pesq.CallAnalysisReady;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Call Analysis Ready
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.CALL_ANALYSIS_READY)]
	[DisplayName("Call Analysis Ready")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CallAnalysisReady
	{
		/// <summary>
		/// Call Analysis Ready formatter
		/// </summary>
		private static void FormatMessage(CallAnalysisReadyMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("SilentCall", String.Format(TextMessageUtility.RAW_DATA + "boolean|" + "Silent Call|" + TextMessageUtility.FALSE_LABEL + "|" + TextMessageUtility.TRUE_LABEL, message.silentCall, Tables.PesqTrueOrFalse_tableTable.Lookup((uint)message.silentCall)));
			}
		}

		/// <summary>
		/// Format Call Analysis Ready
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			CallAnalysisReadyMessage actualMessage;
			if ((actualMessage = message as CallAnalysisReadyMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
