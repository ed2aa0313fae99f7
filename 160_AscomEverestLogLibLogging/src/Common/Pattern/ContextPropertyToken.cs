/*
 * Renders one value taken from an event's Context as text, fitted to the width, alignment and case
 * fixed when the token is built. Both Format overloads pick the value with the same switch on
 * propertyType. The string overload then passes it through FormatWidthCase, while the
 * StringBuilder overload repeats those width and case rules inline and appends the result. When no
 * value is found, because the context is null or a named property is missing, the output is
 * minimumWidth spaces, or nothing if minimumWidth is 0.
 */
namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	#region Using Directives

	using System;
	using System.Text;

	#endregion
	
	/// <summary>
	/// ContextProperty Token
	/// </summary>
	/// <version>1.1</version>
	internal sealed class ContextPropertyToken : Token
	{
		#region Private Constants

		/// <summary>
		/// Used as the base string that PadLeft widens into a run of spaces when the value is null.
		/// </summary>
		private const string BLANK_STRING = @"";
        private const char SPACE = ' ';

		#endregion

		#region Fields

		private Alignment alignment;
		private Case __case;
		/// <summary>
		/// The constructor keeps 0 &lt;= minimumWidth &lt;= maximumWidth, so a value is either
		/// padded up to minimumWidth or cut down to maximumWidth, never both.
		/// </summary>
		private int minimumWidth;
		private int maximumWidth;
		private ContextPropertyType propertyType;
		private string propertyName;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Default Constructor to prevent instantiation
		/// </summary>
		/// <version>1.1</version>
		private ContextPropertyToken()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <version>1.1</version>
		public ContextPropertyToken (ContextPropertyType _propertyType, string _propertyName, string _text,
		                             int _minimumWidth, int _maximumWidth, Alignment _alignment, Case _case)
		{
			type = TokenType.ContextProperty;
			propertyType = _propertyType;
			propertyName = _propertyName;
			text = _text;
			// Negative widths become 0, so a width of -3 acts as no minimum.
			minimumWidth = Math.Max(_minimumWidth, 0); // min 0
			// Raising maximumWidth to at least minimumWidth means a minimum of 10 with a maximum
			// of 5 gives a maximum of 10, so truncation never cuts below the padded width.
			maximumWidth = Math.Max(minimumWidth, _maximumWidth); // min minimumWidth
			alignment = _alignment;
			__case = _case;
		}
        #endregion

  		#region Properties

		/// <version>1.1</version>
		public ContextPropertyType PropertyType
		{
			get { return propertyType; }
		}
		
		/// <version>1.1</version>
		public string PropertyName
		{
			get { return propertyName; }
		}
		
		/// <version>1.1</version>
		public Alignment Alignment
		{
			get { return alignment; }
		}
		
		/// <version>1.1</version>
		public Case Case
		{
			get { return __case; }
		}
		
		/// <version>1.1</version>
		public int MinimumWidth
		{
			get { return minimumWidth; }
		}

		/// <version>1.1</version>
		public int MaximumWidth
		{
			get { return maximumWidth; }
		}
		
		#endregion

        #region Methods

		#region Format Output
		
		/// <summary>
		/// Returns the output string of the Token based on the 
		/// supplied Context.
		/// </summary>
		/// <param name="_event">
		/// An event
		/// </param>
		/// <returns>
		/// A string
		/// </returns>
		/// <version>1.1.0</version>
		public override string Format (Event _event)
		{
			Context context = _event.Context;
			string contextPropertyValue = null;
			// With no context the value stays null and falls through to the blank-padding path
			// below.
			if (context != null)
			{
				switch (propertyType)
				{
					case ContextPropertyType.ApplicationName:
						contextPropertyValue = context.ApplicationName;
						break;
					case ContextPropertyType.SystemName:
						contextPropertyValue = context.SystemName;
						break;
					case ContextPropertyType.UserName:
						contextPropertyValue = context.UserName;
						break;
					case ContextPropertyType.ThreadName:
						contextPropertyValue = context.ThreadName;
						break;
					case ContextPropertyType.ThreadPriority:
						contextPropertyValue = context.ThreadPriority.ToString();
						break;
					// Looks up a named property by propertyName; a null result leaves the value
					// null, so it is rendered the same as a missing context.
					case ContextPropertyType.Property:
						object obj = context.GetProperty(propertyName);
						if (obj != null)
						{
							contextPropertyValue = obj.ToString();
						}
						break;
				}
			}
			// The helper replaces the value through the ref parameter and never leaves it null, so
			// this overload always returns a string, possibly empty.
			FormatWidthCase(ref contextPropertyValue);
			return contextPropertyValue;
		}

		/// <summary>
		/// Appends the output of the Token based on the 
		/// supplied Context.
		/// </summary>
		/// <param name="_event">
		/// An Event.
		/// </param>
		/// <param name="sb">
		/// A StringBuffer.
		/// </param>
		/// <version>1.1.0</version>
		public override void Format (Event _event, StringBuilder sb)
		{
			Context context = _event.Context;
			string contextPropertyValue = null;
			if (context != null)
			{
				switch (propertyType)
				{
					case ContextPropertyType.ApplicationName:
						contextPropertyValue = context.ApplicationName;
						break;
					case ContextPropertyType.SystemName:
						contextPropertyValue = context.SystemName;
						break;
					case ContextPropertyType.UserName:
						contextPropertyValue = context.UserName;
						break;
					case ContextPropertyType.ThreadName:
						contextPropertyValue = context.ThreadName;
						break;
					case ContextPropertyType.ThreadPriority:
						contextPropertyValue = context.ThreadPriority.ToString();
						break;
					case ContextPropertyType.Property:
						object obj = context.GetProperty(propertyName);
						if (obj != null)
						{
							contextPropertyValue = obj.ToString();
						}
						break;
				}
			}

			if (contextPropertyValue != null)
			{
				int length = contextPropertyValue.Length;
				// Padding applies only when the value is shorter than minimumWidth, and truncation
				// only when it is longer than maximumWidth.
				if (length < minimumWidth)
				{
                    switch (alignment)
                    {
                        case Alignment.Center:
                            // Half the missing width goes on the left and the rest on the right;
                            // for "abc" with minimumWidth 8, divide is 2, PadLeft(5) gives "
                            // abc", and PadRight(8) gives "  abc   ", so an odd space lands on the
                            // right.
                            int divide = (minimumWidth - length) / 2;
                            // When only one space is missing, divide is 0, so the left pad is
                            // skipped and the single space goes on the right.
                            if (divide > 0)
                            {
                                contextPropertyValue = contextPropertyValue.PadLeft(length + divide, SPACE);
                            }
                            contextPropertyValue = contextPropertyValue.PadRight(minimumWidth, SPACE);
                            break;
                        case Alignment.Left:
                            contextPropertyValue = contextPropertyValue.PadRight(minimumWidth, SPACE);
                            break;
                        case Alignment.Right:
                            contextPropertyValue = contextPropertyValue.PadLeft(minimumWidth, SPACE);
                            break;
                        // Default alignment pads on the right, the same as Left.
                        case Alignment.Default:
                            contextPropertyValue = contextPropertyValue.PadRight(minimumWidth, SPACE);
                            break;
                    }
				}
				else if (length > maximumWidth)
				{
					// Keeps the first maximumWidth characters and drops the rest.
					contextPropertyValue = contextPropertyValue.Substring(0, maximumWidth);
				}

                // Case is applied after padding or truncation, so it sees the final width; ToLower
                // and ToUpper without arguments use the current culture.
                switch (__case)
                {
                    case Case.Lower:
                        sb.Append(contextPropertyValue.ToLower());
                        break;
                    case Case.Upper:
                        sb.Append(contextPropertyValue.ToUpper());
                        break;
                    case Case.Default:
                        sb.Append(contextPropertyValue);
                        break;
                }
			}
			else
			{
				// A null value with no minimum width appends nothing, leaving the builder
				// unchanged.
				if (minimumWidth == 0)
				{
					return;
				}
				else
				{
					// Appends exactly minimumWidth spaces; alignment does not matter because there
					// is no text to place.
					sb.Append(BLANK_STRING.PadLeft(minimumWidth, SPACE));
				}
			}
		}

	    #endregion
		
		/// <summary>
		/// Format width and case based on MinimumWidth, MaximumWidth and Alignment.
		/// </summary>
		/// <param name="contextPropertyValue">
		/// A string
		/// </param>
		/// <version>1.1.0</version>
		private void FormatWidthCase (ref string contextPropertyValue)
		{
			// Applies the same padding, truncation and case rules as the inline StringBuilder
			// overload, so a change to one should be matched in the other.
			if (contextPropertyValue != null)
			{
				if (contextPropertyValue.Length < minimumWidth)
				{
                    switch (alignment)
                    {
                        case Alignment.Center:
                            // The same centering arithmetic as the inline version, measured on the
                            // value before it is padded.
                            int divide = (minimumWidth - contextPropertyValue.Length) / 2;
                            if (divide > 0)
                            {
                                contextPropertyValue = contextPropertyValue.PadLeft(contextPropertyValue.Length + divide, SPACE);
                            }
                            contextPropertyValue = contextPropertyValue.PadRight(minimumWidth, SPACE);
                            break;
                        case Alignment.Left:
                            contextPropertyValue = contextPropertyValue.PadRight(minimumWidth, SPACE);
                            break;
                        case Alignment.Right:
                            contextPropertyValue = contextPropertyValue.PadLeft(minimumWidth, SPACE);
                            break;
                        case Alignment.Default:
                            contextPropertyValue = contextPropertyValue.PadRight(minimumWidth, SPACE);
                            break;
                    }
				}
				else if (contextPropertyValue.Length > maximumWidth)
				{
					contextPropertyValue = contextPropertyValue.Substring(0, maximumWidth);
				}

                switch (__case)
                {
                    case Case.Lower:
                        contextPropertyValue = contextPropertyValue.ToLower();
                        break;
                    case Case.Upper:
                        contextPropertyValue = contextPropertyValue.ToUpper();
                        break;
                    case Case.Default:
                        // Stay the same
                        break;
                }
			}
			else
			{
				// Null becomes an empty string rather than staying null, so callers of
				// Format(Event) always get a string back.
				if (minimumWidth == 0)
				{
					contextPropertyValue = BLANK_STRING;
				}
				else
				{
					// With a minimum width, a missing value becomes a run of minimumWidth spaces,
					// which keeps later columns in line.
					contextPropertyValue = BLANK_STRING.PadLeft(minimumWidth, SPACE);
				}
			}
		}
		
		#endregion
	}
}
