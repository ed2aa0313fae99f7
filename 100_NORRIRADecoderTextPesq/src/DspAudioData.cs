#region Using directives
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using DspAudioDataMessage = NORRIRA.Decoder.Messages.Pesq.DspAudioData;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Dsp Audio Data
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.DSPAUDIODATA)]
	[DisplayName("Dsp Audio Data")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DspAudioData
	{
		/// <summary>
		/// Dsp Audio Data formatter
		/// </summary>
		private static void FormatMessage(DspAudioDataMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}

		/// <summary>
		/// Format Dsp Audio Data
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			DspAudioDataMessage actualMessage;
			if ((actualMessage = message as DspAudioDataMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
