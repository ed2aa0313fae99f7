using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.Data
{
	/// <summary>A class that help format message to text</summary>
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EndSessionCommand)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("End Session Command")]
	public static class EndSessionCommand
	{
		/// <summary>
		/// Formats the message.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The text decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.EndSessionCommand message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("ArtisticSimpleType", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		/// <summary>
		/// Formats free formatted text messages to more attributes display regular message text
		/// </summary>
		/// <param name="message">Raw message</param>
		/// <param name="formatData">Text generation settings</param>
		/// <param name="context">Additional context used for text generation</param>
		/// <returns>True if specified data is picked up and decoded.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Data.EndSessionCommand decodedMessage = message as NORRIRA.Decoder.Messages.Data.EndSessionCommand;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
