namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	#region Using Directives

	using System;
	using System.Text;
	
	#endregion

	/// <summary>
	/// Token base class.
	/// </summary>
	/// <version>1.1</version>
	internal abstract class Token
	{
        #region Fields
	
		/// <summary>
		/// CompoundPattern's text
		/// </summary>
		protected string text;
	
		/// <summary>
		/// Token type
		/// </summary>
		protected TokenType type;
		
		#endregion

        #region Constructors

		/// <summary>
		/// Default Constructor to prevent instantiation
		/// </summary>
		/// <version>1.1.0</version>
		protected Token()
		{
		}

		#endregion

        #region Properties

		/// <summary>
		/// Token type
		/// </summary>
		/// <version>1.1.0</version>
		public TokenType Type
		{
			// Set by each subclass constructor; the base class never assigns it.
			get { return type; }
		}

		/// <summary>
		/// CompoundPattern's text
		/// </summary>
		/// <version>1.1.0</version>
		public string Text
		{
			// Settable after construction; later Format calls write the new text.
			set { text = value; }
			get { return text; }
		}

		#endregion

        #region Methods

		#region Format Output
		
		/// <summary>
		/// Appends the output of the Token based on the 
		/// supplied Context.
		/// </summary>
		/// <param name="e">
		/// An Event.
		/// </param>
		/// <param name="sb">
		/// A StringBuffer.
		/// </param>
		/// <version>1.1.0</version>
		public virtual void Format (Event e, StringBuilder sb)
		{
			// The base output is the literal text and ignores the event; a subclass that depends
			// on the event overrides both overloads so they agree.
			sb.Append(text);
		}

		/// <summary>
		/// Returns the output of the Token based on the 
		/// supplied Context.
		/// </summary>
		/// <param name="e">
		/// An Event.
		/// </param>
		/// <returns>
		/// A string.
		/// </returns>
		/// <version>1.1.0</version>
		public virtual string Format (Event e)
		{
			return text;
		}

		#endregion

		#endregion
	}
}
