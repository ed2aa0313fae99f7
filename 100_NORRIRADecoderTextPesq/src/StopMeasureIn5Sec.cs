#region Using directives
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using StopMeasureIn5SecMessage = NORRIRA.Decoder.Messages.Pesq.StopMeasureIn5Sec;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Stop Measure in 5 sec
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.STOP_MEASURE_IN_5_SEC)]
	[DisplayName("Stop Measure in 5 sec")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class StopMeasureIn5Sec
	{
		/// <summary>
		/// Stop Measure in 5 sec formatter
		/// </summary>
		private static void FormatMessage(StopMeasureIn5SecMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}

		/// <summary>
		/// Format Stop Measure in 5 sec
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			StopMeasureIn5SecMessage actualMessage;
			if ((actualMessage = message as StopMeasureIn5SecMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
