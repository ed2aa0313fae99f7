namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	/// <summary>
	/// Data Token
	/// </summary>
	/// <version>1.1</version>
	internal sealed class DataToken : Token
	{
		#region Constructors

		/// <summary>
		/// Default Constructor to prevent instantiation
		/// </summary>
		/// <version>1.1</version>
		private DataToken()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <version>1.1</version>
		public DataToken (string _text)
		{
			// Literal pattern text, written unchanged by the base Format overloads regardless of
			// the event.
			type = TokenType.Data;
			text = _text;
		}
		#endregion
	}
}
