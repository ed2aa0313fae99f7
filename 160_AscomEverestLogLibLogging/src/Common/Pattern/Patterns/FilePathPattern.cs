using System.IO;
using System.Text;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern.Patterns
{
	/// <summary>
	/// A file path with event properties, e.g. @".\{doy}-AppLogFile.csv". The path is static when
	/// it holds no property; it is volatile when it holds a property other than the date parts
	/// (year, month, day, day of year, week), which changes from event to event. The directory
	/// part is what stands before the last directory separator.
	/// </summary>
	internal sealed class FilePathPattern : Pattern
	{
		private readonly bool isFilePathStatic;
		private readonly bool isFilePathVolatile;
		private readonly bool isDirectoryPathStatic;
		private readonly bool isDirectoryPathVolatile;

		public FilePathPattern(string _source)
			: base(_source, true, true, false, false, false,
				new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar, '\\' })
		{
			int lastSeparator = -1;
			for (int i = 0; i < tokens.Length; i++)
			{
				if (tokens[i].Type == TokenType.Separator)
				{
					lastSeparator = i;
				}
			}
			isFilePathStatic = isDirectoryPathStatic = true;
			for (int i = 0; i < tokens.Length; i++)
			{
				if (tokens[i].Type == TokenType.Text || tokens[i].Type == TokenType.Separator)
				{
					continue;
				}
				bool isVolatile = !IsDatePart(tokens[i]);
				isFilePathStatic = false;
				isFilePathVolatile |= isVolatile;
				if (i < lastSeparator)
				{
					isDirectoryPathStatic = false;
					isDirectoryPathVolatile |= isVolatile;
				}
			}
		}

		private static bool IsDatePart(Token token)
		{
			EventPropertyToken ept = token as EventPropertyToken;
			if (ept == null)
			{
				return false;
			}
			switch (ept.PropertyType)
			{
				case EventPropertyType.Year:
				case EventPropertyType.Month:
				case EventPropertyType.Day:
				case EventPropertyType.Date:
				case EventPropertyType.MonthName:
				case EventPropertyType.MonthShortName:
				case EventPropertyType.Weekday:
				case EventPropertyType.WeekdayName:
				case EventPropertyType.WeekdayShortName:
				case EventPropertyType.DayOfYear:
				case EventPropertyType.WeekOfMonth:
				case EventPropertyType.WeekOfYear:
					return true;
				default:
					return false;
			}
		}

		public bool IsFilePathStatic { get { return isFilePathStatic; } }
		public bool IsFilePathVolatile { get { return isFilePathVolatile; } }
		public bool IsDirectoryPathStatic { get { return isDirectoryPathStatic; } }
		public bool IsDirectoryPathVolatile { get { return isDirectoryPathVolatile; } }

		public override string Format(Event e)
		{
			StringBuilder sb = new StringBuilder(source.Length + 16);
			Format(e, sb);
			return sb.ToString();
		}

		public override void Format(Event e, StringBuilder sb)
		{
			foreach (Token token in tokens)
			{
				if (token.Type == TokenType.Separator)
				{
					sb.Append(Path.DirectorySeparatorChar);
				}
				else
				{
					token.Format(e, sb);
				}
			}
		}
	}
}
