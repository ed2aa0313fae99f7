using System;
using System.Text;

namespace Ascom.Everest.LogLib.Logging.Xml
{
	/// <summary>
	/// How XML output is laid out: indentation and the case and word separator of element and
	/// attribute names (names are given in camel case, e.g. "eventList").
	/// </summary>
	public sealed class XMLFormatOptions
	{
		public XMLFormatOptions()
			: this(3, false, Case.HeadsDownCamel, Separator.None)
		{
		}

		public XMLFormatOptions(int indentationWidth, bool isIndentationEnabled, Case nameCase, Separator separator)
		{
			IndentationWidth = indentationWidth;
			IsIndentationEnabled = isIndentationEnabled;
			NameCase = nameCase;
			NameSeparator = separator;
		}

		public int IndentationWidth { get; set; }
		public bool IsIndentationEnabled { get; set; }
		/// <summary>Whether an event list starts with the &lt;?xml ...?&gt; version line.</summary>
		public bool IsVersionLineEnabled { get; set; } = true;
		public Case NameCase { get; set; }
		public Separator NameSeparator { get; set; }

		public XMLFormatOptions Copy()
		{
			return new XMLFormatOptions(IndentationWidth, IsIndentationEnabled, NameCase, NameSeparator) { IsVersionLineEnabled = IsVersionLineEnabled };
		}

		public string GetFormattedElementName(string name)
		{
			return FormatName(name);
		}

		public string GetFormattedAttributeName(string name)
		{
			return FormatName(name);
		}

		/// <summary>
		/// Splits a camel case name at its capitals and joins the words by case and separator:
		/// "eventList" gives "event-list", "EVENT_LIST", "eventList" or "EventList".
		/// </summary>
		private string FormatName(string name)
		{
			var sb = new StringBuilder(name.Length + 4);
			string sep = NameSeparator == Separator.Hyphen ? "-" : NameSeparator == Separator.Underscore ? "_" : "";
			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];
				bool wordStart = i == 0 || char.IsUpper(c);
				if (wordStart && i > 0)
				{
					sb.Append(sep);
				}
				switch (NameCase)
				{
					case Case.Lower:
						sb.Append(char.ToLowerInvariant(c));
						break;
					case Case.Upper:
						sb.Append(char.ToUpperInvariant(c));
						break;
					case Case.HeadsDownCamel:
						sb.Append(i == 0 ? char.ToLowerInvariant(c) : wordStart ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c));
						break;
					default:
						sb.Append(wordStart ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c));
						break;
				}
			}
			return sb.ToString();
		}
	}
}
