using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	/// <summary>
	/// Represents a message token in pattern.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Represents the message token in a pattern. When supplied an <see cref="Event"/>
	/// object the token returns the message of the event.
	/// </para>
	/// </remarks>
	/// <see cref="Token"/>
	/// <see cref="EventPropertyToken"/>
	/// <see cref="EventToken"/>
	internal sealed class MessageToken : Token
	{
		private const string BLANK_STRING	= "";
		private const string ELLIPSIS		= "...";
		private const char SPACE_CHAR		= ' ';

		private Alignment					alignment;
		private Case						__case;
		private int							minimumWidth;
		private int							maximumWidth;

		/// <summary>
		/// Hide the default constructor.
		/// </summary>
		private MessageToken()
		{
		}

		/// <summary>
		/// Creates a token instance with a text.
		/// </summary>
		/// <param name="_text">A text.</param>
		/// <param name="_minimumWidth">The minimum number of characters to return.</param>
		/// <param name="_maximumWidth">The maximum number of characters to return.</param>
		/// <param name="_alignment">The alignment of the padding.</param>
		/// <param name="_case">The case of the text.</param>
		public MessageToken(
			string					_text,
			int						_minimumWidth,
			int						_maximumWidth,
			Alignment				_alignment,
			Case					_case)
		{
			type					= TokenType.Message;
			text					= _text;
			// This uses the same clamping as EventPropertyToken: the minimum is never negative and
			// the maximum never below it.
			minimumWidth			= Math.Max(_minimumWidth, 0);
			maximumWidth			= Math.Max(minimumWidth, _maximumWidth);
			alignment				= _alignment;
			__case					= _case;
		}

		/// <summary>
		/// Gets the alignment of the padding.
		/// </summary>
		/// <returns>The alignment of the padding.</returns>
		public Alignment Alignment
		{
			get
			{
				return alignment;
			}
		}

		/// <summary>
		/// Gets the case of the text.
		/// </summary>
		/// <returns>The case of the text.</returns>
		public Case Case
		{
			get
			{
				return __case;
			}
		}

        /// <summary>
		/// Gets the minimum width of the field.
		/// </summary>
		public int MinimumWidth
		{
			get
			{
				return minimumWidth;
			}
		}

		/// <summary>
		/// Gets the maximum width of the field.
		/// </summary>
		public int MaximumWidth
		{
			get
			{
				return maximumWidth;
			}
		}

		/// <summary>
		/// Converts the message property of a event into a string.
		/// </summary>
		/// <param name="e">The event to convert to a string.</param>
		/// <returns>The property of a event to a string.</returns>
		public override string Format(Event e)
		{
			// A null message becomes minimumWidth spaces, or an empty string when no minimum is
			// set.
			string s = e.Message;

			if (s == null)
			{
				if (minimumWidth == 0)
				{
					s = BLANK_STRING;
				}
				else
				{
					s = BLANK_STRING.PadLeft(minimumWidth, SPACE_CHAR);
				}
			}
			else
			{
				if (s.Length < minimumWidth)
				{
					switch (alignment)
					{
						case Alignment.Center:
						{
							// Calculate padding around the text.
							int buffer = (minimumWidth - s.Length) / 2;

							// Odd leftover space goes on the right. Example: minimum 8 with a
							// 3-character message gives 2 spaces before and 3 after.
							if (buffer > 0)
							{
								s = s.PadLeft(s.Length + buffer, SPACE_CHAR);
							}

							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Left:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Right:
						{
							s = s.PadLeft(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Default:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
					}
				}
				else if (s.Length > maximumWidth)
				{
					// Above 7 characters, the cut text ends in an ellipsis that counts toward the
					// width. Example: maximum 10 keeps 7 characters plus "...", 10 in all. At 7 or
					// below, the text is cut to the maximum with no ellipsis.
					if (maximumWidth > 7)
					{
						s = s.Substring(0, maximumWidth - 3) + ELLIPSIS;
					}
					else
					{
						s = s.Substring(0, maximumWidth);
					}
				}
			}

			// Case conversion runs after padding and truncation, so the spaces and the ellipsis
			// pass through unchanged.
			switch (__case)
			{
				case Case.Lower:
				{
					s = s.ToLower();
					break;
				}
				case Case.Upper:
				{
					s = s.ToUpper();
					break;
				}
				case Case.Default:
				{
					break;
				}
			}

			return s;
		}

		/// <summary>
		/// Converts the message property of a event into a string.
		/// </summary>
		/// <param name="e">The event to convert to a string.</param>
		/// <param name="sb">A string buffer to format into.</param>
		public override void Format(Event e, StringBuilder sb)
		{
			// This mirrors the string overload but appends to sb. A null message with no minimum
			// width appends nothing.
			string s = e.Message;

			if (s == null)
			{
				if (minimumWidth == 0)
				{
					return;
				}
				// Pad minimum width.
				else
				{
					sb.Append(BLANK_STRING.PadLeft(minimumWidth, SPACE_CHAR));
					return;
				}
			}
			else
			{
				if (s.Length < minimumWidth)
				{
					switch (alignment)
					{
						case Alignment.Center:
						{
							// Calculate padding around the text.
							int buffer = (minimumWidth - s.Length) / 2;

							if (buffer > 0)
							{
								s = s.PadLeft(s.Length + buffer, SPACE_CHAR);
							}

							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Left:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Right:
						{
							s = s.PadLeft(minimumWidth, SPACE_CHAR);
							break;
						}
						case Alignment.Default:
						{
							s = s.PadRight(minimumWidth, SPACE_CHAR);
							break;
						}
					}
				}
				else if (s.Length > maximumWidth)
				{
					if (maximumWidth > 7)
					{
						s = s.Substring(0, maximumWidth - 3) + ELLIPSIS;
					}
					else
					{
						s = s.Substring(0, maximumWidth);
					}
				}
			}

			switch (__case)
			{
				case Case.Lower:
				{
					sb.Append(s.ToLower());
					return;
				}
				case Case.Upper:
				{
					sb.Append(s.ToUpper());
					return;
				}
				case Case.Default:
				{
					sb.Append(s);
					return;
				}
			}
		}
	}
}
