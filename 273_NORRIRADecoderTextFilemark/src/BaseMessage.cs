using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Filemark;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Filemark
{
	/// <summary>
	///  Represents a set of extension methods for formatting Filemark.BaseMessage (<see cref="BaseMessage"/>) messages.
	/// </summary>
	[DisplayName("Generic Filemark")]
	[Message(MessageIdentity.GenericFilemark)]
	public static class BaseMessage
	{
		/// <summary>
		///  Formats a Filemark.BaseMessage (<see cref="BaseMessage"/>) message using the specified formatter.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatter">The formatter that data should be appended to.</param>
		/// <param name="context">The context in which the message is to be formatted.</param>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Method must include context parameter")]
		public static void FormatMessage(this Decoder.Messages.Filemark.BaseMessage message, FormatData formatter, TextDecoderContext context)
		{
			formatter.AddField(Strings.FilemarkType, message.FilemarkType);
			formatter.AddField(Strings.Text, message.Text);
		}

		/// <summary>
		///  Formats a Filemark.BaseMessage (<see cref="BaseMessage"/>) message using the specified formatter.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatter">The formatter that data should be appended to.</param>
		/// <param name="context">The context in which the message is to be formatted.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
		{
			Boolean result = false;
			Decoder.Messages.Filemark.BaseMessage msg = message as Decoder.Messages.Filemark.BaseMessage;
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
