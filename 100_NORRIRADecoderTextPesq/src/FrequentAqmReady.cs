#region Using directives
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using FrequentAqmReadyMessage = NORRIRA.Decoder.Messages.Pesq.FrequentAqmReady;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Frequent AQM Ready
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.FREQUENT_AQM_READY)]
	[DisplayName("Frequent AQM Ready")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FrequentAqmReady
	{
		/// <summary>
		/// Frequent AQM Ready formatter
		/// </summary>
		private static void FormatMessage(FrequentAqmReadyMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Score", string.Format(TextMessageUtility.NUMERIC_FORMAT, (float)message.freqAqmScore / 10000));
				formatData.AddField("Sentence", message.freqAqmSentence);
			}
		}

		/// <summary>
		/// Format Frequent AQM Ready
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			FrequentAqmReadyMessage actualMessage;
			if ((actualMessage = message as FrequentAqmReadyMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
