#region Using directives
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using BlockCallIndicationMessage = NORRIRA.Decoder.Messages.Pesq.BlockCallIndication;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Block call indication
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.BLOCK_CALL_INDICATION)]
	[DisplayName("Block call indication")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BlockCallIndication
	{
		/// <summary>
		/// Block call indication formatter
		/// </summary>
		private static void FormatMessage(BlockCallIndicationMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}

		/// <summary>
		/// Format Block call indication
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			BlockCallIndicationMessage actualMessage;
			if ((actualMessage = message as BlockCallIndicationMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
