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
	/// CN CSD U Frame Sent
	/// </summary>
	[MessageAttribute(MessageIdentity.NokiaCnCsdUFrameSent)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CN CSD U Frame Sent")]
	public static class NokiaCnCsdUFrameSent
	{
		/// <summary>Format CN CSD U Frame Sent based on the available properties and sub messages.</summary>
		/// <param name="message">The message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdUFrameSent message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(global::esnk4t.fgniardx(36258, 12690), Assembly.GetExecutingAssembly());
				if ((methodInfo != null))
				{
					methodInfo.Invoke(null, new object[] {
								message,
								formatData,
								context});
				}
				// Format the standard properties
				formatData.AddField(global::esnk4t.fgniardx(42029, 4472), string.Format(global::esnk4t.fgniardx(55401, 14321), message.function, NORRIRA.Decoder.Text.Nokia.Tables.NokiaUFrameFunctionTableTable.Lookup(message.function)));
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
			NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdUFrameSent nokiaCnCsdUFrameSentMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdUFrameSent);
			if ((nokiaCnCsdUFrameSentMessage != null))
			{
				NokiaCnCsdUFrameSent.FormatMessage(nokiaCnCsdUFrameSentMessage, formatData, context);
				formatted = true;
			}
			
			return formatted;
		}
	}
}
