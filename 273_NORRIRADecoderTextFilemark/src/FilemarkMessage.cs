using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.Filemark;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Filemark
{
	/// <summary>
	///  Represents a set of extension methods for formatting Filemark.FilemarkMessage (<see cref="FilemarkMessage"/>) messages.
	/// </summary>
	[DisplayName("Filemark")]
	[Message(MessageIdentity.Filemark)]
	public static class FilemarkMessage
	{
		/// <summary>
		///  Formats a Filemark.FilemarkMessage (<see cref="FilemarkMessage"/>) message using the specified formatter.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatter">The formatter that data should be appended to.</param>
		/// <param name="context">The context in which the message is to be formatted.</param>
		public static void FormatMessage(this Decoder.Messages.Filemark.FilemarkMessage message, FormatData formatter, TextDecoderContext context)
		{
			// include formatting for BaseMessage
			MethodInfo iMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Filemark.BaseMessage", Assembly.GetExecutingAssembly());
			if (iMethod != null)
			{
				iMethod.Invoke(null, new object[] { message, formatter, context });
			}
		}

		/// <summary>
		///  Formats a Filemark.FilemarkMessage (<see cref="FilemarkMessage"/>) message using the specified formatter.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatter">The formatter that data should be appended to.</param>
		/// <param name="context">The context in which the message is to be formatted.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			Boolean result = false;
			Decoder.Messages.Filemark.FilemarkMessage msg = message as Decoder.Messages.Filemark.FilemarkMessage;
			if (msg != null)
			{
				FormatMessage(msg, formatter, context);
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Obtains a message handler delegate that can be used to format messages recognized by the extension library.
		/// </summary>
		/// <returns>A message handler delegate that can be used to format messages recognized by the extension library.</returns>
		/// <seealso cref="FormatMessageHandler"/>
		public static FormatMessageHandler CreateFormatMessageHandler()
		{
			return FormatMessage;
		}
	}
}
