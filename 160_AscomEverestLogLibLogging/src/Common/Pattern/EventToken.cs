namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	/// <summary>
	/// Represents a event token in pattern.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Represents the event token in a pattern.
	/// </para>
	/// </remarks>
	/// <see cref="Token"/>
	/// <see cref="EventPropertyToken"/>
	/// <see cref="MessageToken"/>
	internal sealed class EventToken : Token
	{
		/// <summary>
		/// Hide the default constructor.
		/// </summary>
		private EventToken()
		{
		}

		/// <summary>
		/// Creates a token instance with a text.
		/// </summary>
		/// <param name="_text">A text.</param>
		public EventToken(string _text)
		{
			// Only the token type and source text are kept. This token takes no width, alignment
			// or case options.
			type					= TokenType.Event;
			text					= _text;
		}
	}
}
