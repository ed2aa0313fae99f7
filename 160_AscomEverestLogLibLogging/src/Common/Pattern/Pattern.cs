using System;
using System.Text;
using System.Security;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	/// <summary>
	/// Represents a pattern.
	/// </summary>
	/// <remarks>
	/// <para>
	/// A pattern contains tokens where event data can be represented. When supplied 
	/// a context or event object, the event data contained by that object can be 
	/// formatted as a string and merged with static text, if any, for example: 
	/// Error: Could not load page!
	/// </para>
	/// <para>
	/// A pattern is based on the one described for NLOG.
	/// </para>
	/// </remarks>
	/// <see cref="Token"/>
	/// <see cref="ContextPropertyToken"/>
	/// <see cref="EventPropertyToken"/>
	/// <see cref="EventToken"/>
	/// <see cref="MessageToken"/>
	/// <see cref="TextToken"/>
	internal abstract class Pattern
	{
		protected string			source;
		protected Token[]			tokens;

		/// <summary>
		/// Hide the default constructor.
		/// </summary>
		private Pattern()
		{
		}

		/// <summary>
		/// Enables every kind of token for the given source.
		/// </summary>
		protected Pattern(string _source) :
			this(_source, true, true, true, true, true)
		{
		}

		protected Pattern(
			string						_source,
			bool						_isContextPropertyEnabled,
			bool						_isEventPropertyEnabled,
			bool						_isEventEnabled,
			bool						_isMessageEnabled,
			bool						_isDataEnabled)
		{
			// A null source is rejected before parsing. An empty source is passed to the parser as
			// is.
			if (_source == null)
			{
				throw new ArgumentNullException();
			}

			source							= _source;
			// The source is parsed once here, so any exception from the parser is thrown by the
			// constructor.
			tokens							= new PatternParser(
													_isContextPropertyEnabled, 
													_isEventPropertyEnabled, 
													_isEventEnabled, 
													_isMessageEnabled, 
													_isDataEnabled)
													.Parse(source);
		}

		/// <summary>
		/// Same as the overload above, but the separators are handed to the parser.
		/// </summary>
		protected Pattern(
			string						_source,
			bool						_isContextPropertyEnabled,
			bool						_isEventPropertyEnabled,
			bool						_isEventEnabled,
			bool						_isMessageEnabled,
			bool						_isDataEnabled,
			char[]						_separators)
		{
			if (_source == null)
			{
				throw new ArgumentNullException();
			}

			source							= _source;
			tokens							= new PatternParser(
													_isContextPropertyEnabled, 
													_isEventPropertyEnabled, 
													_isEventEnabled, 
													_isMessageEnabled, 
													_isDataEnabled, 
													_separators)
													.Parse(source);
		}

		public string Source
		{
			get
			{
				return source;
			}
		}

		public Token[] Tokens
		{
			get
			{
				// Returns a shallow copy. Callers can reorder or replace entries without changing
				// the pattern, but the Token objects themselves are shared.
				Token[] copy		= new Token[ tokens.Length ];
				Array.Copy(tokens, 0, copy, 0, tokens.Length);
				return copy;
			}
		}

		public abstract string Format(Event e);

		public abstract void Format(Event e, StringBuilder sb);
	}
}
