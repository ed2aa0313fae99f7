using System;
using System.Collections.Generic;
using System.Text;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern
{
	/// <summary>
	/// Parses a pattern such as "{ts}  [{ln:1w}]  {msg}" or
	/// "{levelName:case=upper,width=9,align=center}" into tokens. Text outside braces becomes text
	/// tokens ("{{" and "}}" give a literal brace), characters listed as separators become separator
	/// tokens. Inside braces stands a keyword and, after a colon, comma separated options:
	/// case=upper|lower, align=left|right|center, width=N (or Nw: pad and cut to N), minWidth=N,
	/// maxWidth=N and, for {prop}, name=X. An unknown keyword, a kind of token that is not enabled
	/// or a bad option throws ArgumentException.
	/// </summary>
	internal sealed class PatternParser
	{
		private static readonly Dictionary<string, EventPropertyType> eventProperties =
			new Dictionary<string, EventPropertyType>(StringComparer.OrdinalIgnoreCase)
			{
				{"li", EventPropertyType.LevelID}, {"levelId", EventPropertyType.LevelID},
				{"ln", EventPropertyType.LevelName}, {"levelName", EventPropertyType.LevelName},
				{"lp", EventPropertyType.LevelPriority}, {"levelPriority", EventPropertyType.LevelPriority},
				{"id", EventPropertyType.ID},
				{"cat", EventPropertyType.Category}, {"category", EventPropertyType.Category},
				{"cod", EventPropertyType.Code}, {"code", EventPropertyType.Code},
				{"y", EventPropertyType.Year}, {"year", EventPropertyType.Year},
				{"mo", EventPropertyType.Month}, {"month", EventPropertyType.Month},
				{"d", EventPropertyType.Day}, {"day", EventPropertyType.Day},
				{"h", EventPropertyType.Hour}, {"hour", EventPropertyType.Hour},
				{"m", EventPropertyType.Minute}, {"minute", EventPropertyType.Minute},
				{"s", EventPropertyType.Second}, {"second", EventPropertyType.Second},
				{"ms", EventPropertyType.Millisecond}, {"millisecond", EventPropertyType.Millisecond},
				{"date", EventPropertyType.Date},
				{"time", EventPropertyType.Time},
				{"ts", EventPropertyType.Timestamp}, {"timestamp", EventPropertyType.Timestamp},
				{"z", EventPropertyType.TimeZone}, {"timeZone", EventPropertyType.TimeZone},
				{"monthName", EventPropertyType.MonthName},
				{"monthShortName", EventPropertyType.MonthShortName},
				{"wd", EventPropertyType.Weekday}, {"weekday", EventPropertyType.Weekday},
				{"weekdayName", EventPropertyType.WeekdayName},
				{"weekdayShortName", EventPropertyType.WeekdayShortName},
				{"doy", EventPropertyType.DayOfYear}, {"dayOfYear", EventPropertyType.DayOfYear},
				{"wom", EventPropertyType.WeekOfMonth}, {"weekOfMonth", EventPropertyType.WeekOfMonth},
				{"woy", EventPropertyType.WeekOfYear}, {"weekOfYear", EventPropertyType.WeekOfYear},
			};

		private static readonly Dictionary<string, ContextPropertyType> contextProperties =
			new Dictionary<string, ContextPropertyType>(StringComparer.OrdinalIgnoreCase)
			{
				{"app", ContextPropertyType.ApplicationName}, {"applicationName", ContextPropertyType.ApplicationName},
				{"sys", ContextPropertyType.SystemName}, {"systemName", ContextPropertyType.SystemName},
				{"user", ContextPropertyType.UserName}, {"userName", ContextPropertyType.UserName},
				{"thread", ContextPropertyType.ThreadName}, {"threadName", ContextPropertyType.ThreadName},
				{"threadPriority", ContextPropertyType.ThreadPriority},
				{"prop", ContextPropertyType.Property}, {"property", ContextPropertyType.Property},
			};

		private readonly bool isContextPropertyEnabled;
		private readonly bool isEventPropertyEnabled;
		private readonly bool isEventEnabled;
		private readonly bool isMessageEnabled;
		private readonly bool isDataEnabled;
		private readonly char[] separators;

		public PatternParser(bool _isContextPropertyEnabled, bool _isEventPropertyEnabled, bool _isEventEnabled,
			bool _isMessageEnabled, bool _isDataEnabled)
			: this(_isContextPropertyEnabled, _isEventPropertyEnabled, _isEventEnabled, _isMessageEnabled, _isDataEnabled, new char[0])
		{
		}

		public PatternParser(bool _isContextPropertyEnabled, bool _isEventPropertyEnabled, bool _isEventEnabled,
			bool _isMessageEnabled, bool _isDataEnabled, char[] _separators)
		{
			isContextPropertyEnabled = _isContextPropertyEnabled;
			isEventPropertyEnabled = _isEventPropertyEnabled;
			isEventEnabled = _isEventEnabled;
			isMessageEnabled = _isMessageEnabled;
			isDataEnabled = _isDataEnabled;
			separators = _separators ?? new char[0];
		}

		public Token[] Parse(string source)
		{
			if (source == null)
			{
				throw new ArgumentNullException();
			}
			List<Token> tokens = new List<Token>();
			StringBuilder text = new StringBuilder();
			int i = 0;
			while (i < source.Length)
			{
				char c = source[i];
				if ((c == '{' || c == '}') && i + 1 < source.Length && source[i + 1] == c)
				{
					text.Append(c);
					i += 2;
				}
				else if (c == '{')
				{
					int end = source.IndexOf('}', i + 1);
					if (end < 0)
					{
						throw new ArgumentException("Unclosed '{' in pattern: " + source);
					}
					FlushText(tokens, text);
					tokens.Add(ParseToken(source.Substring(i, end - i + 1)));
					i = end + 1;
				}
				else if (Array.IndexOf(separators, c) >= 0)
				{
					FlushText(tokens, text);
					tokens.Add(new SeparatorToken(c.ToString()));
					i++;
				}
				else
				{
					text.Append(c);
					i++;
				}
			}
			FlushText(tokens, text);
			return tokens.ToArray();
		}

		private static void FlushText(List<Token> tokens, StringBuilder text)
		{
			if (text.Length > 0)
			{
				tokens.Add(new TextToken(text.ToString()));
				text.Length = 0;
			}
		}

		private Token ParseToken(string tokenText)
		{
			string body = tokenText.Substring(1, tokenText.Length - 2).Trim();
			string keyword = body;
			string options = string.Empty;
			int colon = body.IndexOf(':');
			if (colon >= 0)
			{
				keyword = body.Substring(0, colon).Trim();
				options = body.Substring(colon + 1);
			}

			int minimumWidth = 0;
			int maximumWidth = int.MaxValue;
			Alignment alignment = Alignment.Default;
			Case __case = Case.Default;
			string name = null;
			foreach (string rawOption in options.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string option = rawOption.Trim();
				int eq = option.IndexOf('=');
				string key = eq < 0 ? option : option.Substring(0, eq).Trim();
				string value = eq < 0 ? null : option.Substring(eq + 1).Trim();
				if (value == null && key.Length > 1 && (key.EndsWith("w") || key.EndsWith("W")))
				{
					minimumWidth = maximumWidth = ParseWidth(key.Substring(0, key.Length - 1), tokenText);
				}
				else if (value != null && key.Equals("width", StringComparison.OrdinalIgnoreCase))
				{
					minimumWidth = maximumWidth = ParseWidth(value, tokenText);
				}
				else if (value != null && (key.Equals("minWidth", StringComparison.OrdinalIgnoreCase) || key.Equals("min", StringComparison.OrdinalIgnoreCase)))
				{
					minimumWidth = ParseWidth(value, tokenText);
				}
				else if (value != null && (key.Equals("maxWidth", StringComparison.OrdinalIgnoreCase) || key.Equals("max", StringComparison.OrdinalIgnoreCase)))
				{
					maximumWidth = ParseWidth(value, tokenText);
				}
				else if (value != null && key.Equals("case", StringComparison.OrdinalIgnoreCase))
				{
					__case = (Case)ParseEnum(typeof(Case), value, tokenText);
				}
				else if (value != null && (key.Equals("align", StringComparison.OrdinalIgnoreCase) || key.Equals("alignment", StringComparison.OrdinalIgnoreCase)))
				{
					alignment = (Alignment)ParseEnum(typeof(Alignment), value, tokenText);
				}
				else if (value != null && key.Equals("name", StringComparison.OrdinalIgnoreCase))
				{
					name = value;
				}
				else
				{
					throw new ArgumentException("Invalid option '" + option + "' in " + tokenText);
				}
			}

			EventPropertyType eventProperty;
			ContextPropertyType contextProperty;
			if (isEventPropertyEnabled && eventProperties.TryGetValue(keyword, out eventProperty))
			{
				return new EventPropertyToken(eventProperty, tokenText, minimumWidth, maximumWidth, alignment, __case);
			}
			if (isContextPropertyEnabled && contextProperties.TryGetValue(keyword, out contextProperty))
			{
				if (contextProperty == ContextPropertyType.Property && name == null)
				{
					throw new ArgumentException("Missing name option in " + tokenText);
				}
				return new ContextPropertyToken(contextProperty, name, tokenText, minimumWidth, maximumWidth, alignment, __case);
			}
			if (isMessageEnabled && (keyword.Equals("msg", StringComparison.OrdinalIgnoreCase) || keyword.Equals("message", StringComparison.OrdinalIgnoreCase)))
			{
				return new MessageToken(tokenText, minimumWidth, maximumWidth, alignment, __case);
			}
			if (isDataEnabled && keyword.Equals("data", StringComparison.OrdinalIgnoreCase))
			{
				return new DataToken(tokenText);
			}
			if (isEventEnabled && keyword.Equals("event", StringComparison.OrdinalIgnoreCase))
			{
				return new EventToken(tokenText);
			}
			throw new ArgumentException("Invalid token " + tokenText);
		}

		private static int ParseWidth(string value, string tokenText)
		{
			int width;
			if (!int.TryParse(value, out width) || width < 0)
			{
				throw new ArgumentException("Invalid width in " + tokenText);
			}
			return width;
		}

		private static object ParseEnum(Type type, string value, string tokenText)
		{
			try
			{
				object res = Enum.Parse(type, value, true);
				if (res.ToString() == "Default")
				{
					throw new ArgumentException();
				}
				return res;
			}
			catch (ArgumentException)
			{
				throw new ArgumentException("Invalid value '" + value + "' in " + tokenText);
			}
		}
	}

	/// <summary>
	/// Literal text between the braced tokens of a pattern.
	/// </summary>
	internal sealed class TextToken : Token
	{
		public TextToken(string _text)
		{
			type = TokenType.Text;
			text = _text;
		}
	}

	/// <summary>
	/// A separator character of a pattern, e.g. a directory separator of a file path.
	/// </summary>
	internal sealed class SeparatorToken : Token
	{
		public SeparatorToken(string _text)
		{
			type = TokenType.Separator;
			text = _text;
		}
	}
}
