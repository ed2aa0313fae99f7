using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Delegate for formatting a message into text with culture independent number formatting. 
	/// The added number of elements should be provide in the FormatData
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="formatData">Format data.</param>
	/// <param name="context">The context in which the message should be decoded.</param>
	/// <returns>True if the message were successfully formatted.</returns>
	public delegate bool FormatMessageHandler(Message message, FormatData formatData, TextDecoderContext context);
}
