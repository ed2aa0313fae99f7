/*
 * Serializes an arbitrary object into XML text for logging, marking each element with a type
 * attribute such as string, integer, list or map. The constructors and the XMLFormatOptions setter
 * store a copy of the options and call Initialize, which builds every tag and indentation string
 * in advance. Format hands the object to FormatData, which picks a branch by runtime type and
 * recurses for arrays, dictionaries and other enumerables. Text content passes through Escape
 * unless a type formatter requests pass-through. Copy builds an equivalent formatter, including
 * its type formatters and format strings.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using Ascom.Everest.LogLib.Logging.Common;
using Ascom.Everest.LogLib.Logging.Xml;
using Ascom.Everest.LogLib.Logging.EventFormatters;

namespace Ascom.Everest.LogLib.Logging.DataFormatters
{
	/// <summary>
	/// <para>A format used to output data in XML format.</para>
	/// <para>The XMLFormatOptions object can be used to customize the formatting of the 
	/// data.  For example, XMLFormatOptions could be used to use indentation to
	/// make the data more readable.  See the <see cref="XMLFormatOptions"/> class for
	/// more details on how to use it.</para>
	/// </summary>
	/// <example>
	/// <para>The following configuration creates a data formatter named a3 that uses
	/// the specified custome XMLFormatOptions whenever formatting data</para>
	/// <code>
	/// DataFormatter a3 = new XMLDataFormatter(
	///		new XMLFormatOptions(
	///			1,
	///			true,
	///			null,
	///			false,
	///			XMLTagStyle.Pascal));
	/// </code>
	/// </example>
	/// <seealso cref="XMLFormatOptions"/>
	public sealed class XMLDataFormatter: DataFormatter
	{
		/// <summary>
		/// Base element names. Initialize passes each through the options' name formatting to build
		/// the cached start and end tags below, so changing one here changes every emitted tag of
		/// that kind.
		/// </summary>
		private string dataElementName = "data";
		private string dataStartTag;
		private string dataEndTag;

		private string typeAttributeName = "type";
		/// <summary>
		/// Holds the formatted attribute name followed by =" so that appending a type descriptor
		/// and START_TAG_END completes an opening tag such as type="integer"&gt;.
		/// </summary>
		private string typeAttribute;

		private string valueStartTag;
		private string valueEndTag;

		private string entryElementName = "entry";
		/// <summary>
		/// Entries carry no type attribute, so entryStartTag is closed with &gt; while the data,
		/// key and value start tags end with a space that typeAttribute follows.
		/// </summary>
		private string entryStartTag;
		private string entryEndTag;
		private string keyElementName = "key";
		private string keyStartTag;
		private string keyEndTag;
		private string valueElementName = "value";

        /// <summary>
        /// These are starting values only. Both constructors call Initialize, which replaces them
        /// with strings built from IndentationWidth before any formatting happens.
        /// </summary>
        private string indentation = "   ";

        private string newLineIndentation = NEW_LINE + "   ";

        private XMLFormatOptions xmlFormatOptions;

		private const string AMPERSAND = "&";
		private const string APOSTROPHE = "'";
		private const string BLANK_STRING = "";
		private const string COLON = ":";
		private const string GREATER_THAN = ">";
		private const string HYPHEN = "-";
		private const string LESS_THAN = "<";
		private const string PERIOD = ".";
		private const string QUOTE = "\"";
		private const string SPACE = " ";
		private const string UNDERSCORE = "_";
		private const char AMPERSAND_CHAR = '&';
		private const char APOSTROPHE_CHAR = '\'';
		private const char COLON_CHAR = ':';
		private const char GREATER_THAN_CHAR = '>';
		private const char HYPHEN_CHAR = '-';
		private const char LESS_THAN_CHAR = '<';
		private const char PERIOD_CHAR = '.';
		private const char QUOTE_CHAR = '"';
		private const char SPACE_CHAR = ' ';
		private const char UNDERSCORE_CHAR = '_';
		private const string VALID_XML_NAME_CHARACTERS = " abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Custom date format giving ISO 8601-style text: the date, a literal T, the time with
        /// three-digit milliseconds, then the signed UTC offset as hours and minutes. The
        /// separators are quoted so the culture's time separator cannot replace the colons.
        /// </summary>
        private const string TIMESTAMP_FORMAT = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffzzz";
        private const string START_TAG_END = "\">";
        private const string SINGLE_TAG_END = "\"/>";

        private const char T_CHAR = 'T';
        private const char P_CHAR = 'P';
        private const char H_CHAR = 'H';
        private const char M_CHAR = 'M';
        private const char S_CHAR = 'S';
        private const string DT = "DT";

        /// <summary>
        /// Lookup table indexed by a TimeSpan's millisecond component, used only when that
        /// component is above zero, to write the fractional seconds of a duration.
        /// </summary>
        private static string[] millisecondStrings = Constants.MillisecondStrings;

		/// <summary>
		/// Carriage return plus line feed, used as the line break before each indented element.
		/// </summary>
		private static string NEW_LINE =
			new string(new char[] {(char)13, (char)10});

		/// <summary>
		/// Entity replacements that Escape applies to the five characters that are special in XML
		/// text and attribute values.
		/// </summary>
		private const string AMPERSAND_ESCAPE = "&amp;";
		private const string APOSTROPHE_ESCAPE = "&apos;";
		private const string LESS_THAN_ESCAPE = "&lt;";
		private const string GREATER_THAN_ESCAPE = "&gt;";
		private const string QUOTE_ESCAPE = "&quot;";

        /// <summary>
        /// Type descriptors written into the type attribute. Timespan values are labelled duration
        /// and dictionaries are labelled map.
        /// </summary>
        private const string nullTypeDescriptor = "null";
        private const string nullValue = "null";
        private const string binaryTypeDescriptor = "binary";
        private const string booleanTypeDescriptor = "boolean";
        private const string dateTimeTypeDescriptor = "dateTime";
        private const string decimalTypeDescriptor = "decimal";
        private const string doubleTypeDescriptor = "double";
        private const string timespanTypeDescriptor = "duration";
        private const string floatTypeDescriptor = "float";
        private const string integerTypeDescriptor = "integer";
        private const string stringTypeDescriptor = "string";
        private const string listTypeDescriptor = "list";
        private const string dictionaryTypeDescriptor = "map";
        private const string xmlTypeDescriptor = "xml";

        /// <summary>
        /// Creates a new instance of an XMLDataFormatter that
        /// uses the specified XMLFormatOptions.
        /// </summary>
        /// <param name="options">The XMLFormatOptions to use.</param>
        /// <exception cref="ArgumentNullException">Thrown if options is null.</exception>
        public XMLDataFormatter(XMLFormatOptions options)
        {
            // A null options object is rejected before anything is stored, so the formatter never
            // runs without options.
            if (options == null)
            {
                throw new ArgumentNullException();
            }
            // Stores the result of options.Copy() rather than the caller's reference. The date
            // format is set next, and Initialize builds the tags last.
            xmlFormatOptions = options.Copy();
            dateTimeFormat = TIMESTAMP_FORMAT;
            Initialize();
        }

        /// <summary>
		/// Creates a new instance of an XMLDataFormatter.
		/// </summary>
		public XMLDataFormatter()
        {
            // Uses default XMLFormatOptions but is otherwise set up exactly like the other
            // constructor.
            xmlFormatOptions = new XMLFormatOptions();
            dateTimeFormat = TIMESTAMP_FORMAT;
            Initialize();
        }

        private void Initialize()
        {
            // Building every cached tag under the monitor stops a concurrent options change from
            // leaving some tags built from old options and others from new ones. The setter
            // already holds the same monitor when it calls this, and the lock is reentrant for the
            // same thread.
            lock (monitor)
            {
                XMLFormatOptions options = xmlFormatOptions;
                // Produces IndentationWidth spaces, for example three spaces for a width of 3.
                // newLineIndentation puts CRLF in front of that.
                indentation = "".PadLeft(options.IndentationWidth);
                newLineIndentation = NEW_LINE + indentation;
                string tag;

                tag = options.GetFormattedElementName(dataElementName);
                // With a formatted name of data this gives "<data " and "</data>". The trailing
                // space leaves room for the type attribute.
                dataStartTag = "<" + tag + " ";
                dataEndTag = "</" + tag + ">";
                tag = options.GetFormattedElementName(entryElementName);
                entryStartTag = "<" + tag + ">";
                entryEndTag = "</" + tag + ">";
                tag = options.GetFormattedElementName(keyElementName);
                keyStartTag = "<" + tag + " ";
                keyEndTag = "</" + tag + ">";
                tag = options.GetFormattedElementName(valueElementName);
                valueStartTag = "<" + tag + " ";
                valueEndTag = "</" + tag + ">";
                typeAttribute =
                    options.GetFormattedAttributeName(typeAttributeName) +
                    "=\"";
            }
        }

        /// <summary>
        /// Sets the XMLFormatOptions to use in formatting XML data.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown if value is
        /// null.</exception>
        public XMLFormatOptions XMLFormatOptions
        {
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                lock (monitor)
                {
                    // The options are replaced and the tags rebuilt under one lock, so the two
                    // stay consistent with each other.
                    xmlFormatOptions = value.Copy();
                    Initialize();
                }
            }
        }

        public override string Format(object o)
        {
            // Starts with 128 characters of capacity and lets the builder grow as nested data is
            // appended.
            StringBuilder sb = new StringBuilder(128);
            Format(o, sb);
            return sb.ToString();
        }

        public override void Format(object o, StringBuilder sb)
	    {
            // Top-level data sits at depth 1 and uses the data element. Nested items switch to
            // value, key or entry elements.
            FormatData(o, sb, 1, dataStartTag, dataEndTag);
	    }

		private void FormatData(
			object data,
			StringBuilder sb,
			int depth,
			string startTag,
			string endTag)
		{
			int i;
			// With indentation on, every element starts on a new line indented by depth levels.
			// newLineIndentation supplies the first level and the loop adds depth minus one more.
			// At depth 1 with width 3 that is CRLF plus three spaces, so even the top-level output
			// begins with a line break.
			if (xmlFormatOptions.IsIndentationEnabled)
			{
				sb.Append(newLineIndentation);
				for (i = 1; i < depth; i++)
				{
					sb.Append(indentation);
				}
			}
			// Null data is written as a null-typed element whose text is the literal null,
			// followed by the end tag. No further branch is tried.
			if (data == null)
			{
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(nullTypeDescriptor)
					.Append(START_TAG_END);
				sb.Append(nullValue);
				sb.Append(endTag);
				return;
			}
			Type dataType = data.GetType();
			// Strings are tested before the IEnumerable branch because string also implements
			// IEnumerable and would otherwise be written as a list of characters.
			if (dataType == STRING)
			{
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(stringTypeDescriptor)
                    .Append(START_TAG_END);
				sb.Append(Escape((string)data));
				sb.Append(endTag);
			}
			else if (dataType.IsPrimitive)
			{
				// Primitive values are matched one type at a time. Each branch writes its
				// descriptor, then the value through the matching format string if one is set, or
				// through ToString otherwise, escaped in both cases.
				if (dataType == BOOLEAN)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(booleanTypeDescriptor)
                        .Append(START_TAG_END);
					// Booleans are written with the configurable trueValue and falseValue strings
					// rather than bool.ToString.
					sb.Append(Escape((bool)data ? trueValue : falseValue));
					sb.Append(endTag);
				}
				else if (dataType == INT32)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    // Int32, Int16, UInt16, UInt32, Byte and SByte all use integerFormat and the
                    // integer descriptor. Int64 and UInt64 use longFormat instead. A null format
                    // falls back to ToString.
                    string format = integerFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((int)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == INT64)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = longFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((long)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == SINGLE)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(floatTypeDescriptor)
                        .Append(START_TAG_END);
                    // Single and double each keep their own descriptor and format string, distinct
                    // from the integer types.
                    string format = floatFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((float)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == DOUBLE)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(doubleTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = doubleFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((double)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == INT16)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = integerFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((short)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == UINT16)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = integerFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((ushort)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == UINT32)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = integerFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((uint)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == UINT64)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = longFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((ulong)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == BYTE)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = integerFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((byte)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == SBYTE)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(integerTypeDescriptor)
                        .Append(START_TAG_END);
                    string format = integerFormat;
                    if (format != null)
                    {
                        sb.Append(Escape(((sbyte)data).ToString(format)));
                    }
                    else
                    {
                        sb.Append(Escape(data.ToString()));
                    }
					sb.Append(endTag);
				}
				else if (dataType == CHAR)
				{
					// A single char is labelled as a string, not as an integer.
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(stringTypeDescriptor)
                        .Append(START_TAG_END);
					sb.Append(Escape(data.ToString()));
					sb.Append(endTag);
				}
			}
			else if (dataType == DATE_TIME)
			{
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(dateTimeTypeDescriptor)
                    .Append(START_TAG_END);
                // Both constructors set dateTimeFormat to TIMESTAMP_FORMAT. If it is later set to
                // null, the default DateTime.ToString text is written instead.
                string format = dateTimeFormat;
                if (format != null)
                {
                    sb.Append(Escape(((DateTime)data).ToString(format)));
                }
                else
                {
                    sb.Append(Escape(data.ToString()));
                }
				sb.Append(endTag);
			}
			else if (dataType == DECIMAL)
			{
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(decimalTypeDescriptor)
                    .Append(START_TAG_END);
                string format = decimalFormat;
                if (format != null)
                {
                    sb.Append(Escape(((decimal)data).ToString(format)));
                }
                else
                {
                    sb.Append(Escape(data.ToString()));
                }
				sb.Append(endTag);
			}
			else if (data is XmlDocument)
			{
				// XmlDocument is checked before XmlNode because a document is itself an XmlNode.
				// WriteContentTo writes the document's children rather than the document node,
				// through an XmlTextWriter into the same builder without escaping, so the element
				// holds real markup.
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(xmlTypeDescriptor)
                    .Append(START_TAG_END);
				XmlDocument document = (XmlDocument)data;
				document.WriteContentTo(new XmlTextWriter(new StringWriter(sb)));
				sb.Append(endTag);
			}
			else if (data is XmlNode)
			{
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(xmlTypeDescriptor)
                    .Append(START_TAG_END);
				XmlNode node = (XmlNode)data;
				// A single node is written whole, including its own start and end tags, straight
				// into the builder.
				node.WriteTo(new XmlTextWriter(new StringWriter(sb)));
				sb.Append(endTag);
			}
			else if (dataType == TIMESPAN)
			{
				// Durations use ISO 8601 form with every part present: 1 day, 2 hours, 3 minutes
				// and 4 seconds gives P1DT2H3M4S. Hours, minutes and seconds are components, not
				// totals, so 26 hours shows as P1DT2H0M0S.
				TimeSpan timespan = (TimeSpan)data;
				sb.Append(startTag)
					.Append(typeAttribute)
					.Append(timespanTypeDescriptor)
                    .Append(START_TAG_END);
                sb.Append(P_CHAR);
                sb.Append(timespan.Days).Append(DT);
                sb.Append(timespan.Hours).Append(H_CHAR);
                sb.Append(timespan.Minutes).Append(M_CHAR);
                sb.Append(timespan.Seconds);
                // The fraction is added only for a positive millisecond component. A whole number
                // of seconds, or a negative span, gets no period.
                if (timespan.Milliseconds > 0)
                {
                    sb.Append(PERIOD_CHAR)
                        .Append(millisecondStrings[timespan.Milliseconds]);
                }
                sb.Append(S_CHAR);
				sb.Append(endTag);
			}
			else if (dataType.IsArray)
			{
				// At or beyond MaximumDepth the list is not written. Nothing but the indentation
				// already appended above appears for it.
				if (depth < MaximumDepth)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(listTypeDescriptor)
                        .Append(START_TAG_END);
					// Elements are written one level deeper as value elements, so each level of
					// nested arrays indents further.
					int newDepth = depth + 1;
					Array dataArray = (Array)data;
					for (i = 0; i < dataArray.Length; i++)
					{
					    FormatData(
							dataArray.GetValue(i),
							sb,
							newDepth,
							valueStartTag,
							valueEndTag);
					}
					// The closing tag goes on its own line at the same indentation as the opening
					// tag, because the children have moved the output onward.
					if (xmlFormatOptions.IsIndentationEnabled)
					{
						sb.Append(newLineIndentation);
						for (i = 1; i < depth; i++)
						{
							sb.Append(indentation);
						}
					}
					sb.Append(endTag);
				}
			}
			else if (data is IDictionary)
			{
				// The same depth limit applies to maps. Past it, only the indentation is written.
				if (depth < MaximumDepth)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(dictionaryTypeDescriptor)
                        .Append(START_TAG_END);
					// Keys and values go two levels deeper because each pair is wrapped in an
					// entry element one level below the map. With the map at depth 1, entries are
					// indented two levels and keys and values three.
					int newDepth = depth + 2;
					IDictionary dictionary = (IDictionary)data;
                    IEnumerator keyEnumerator = dictionary.Keys.GetEnumerator();
                    while (keyEnumerator.MoveNext())
					{
						if (xmlFormatOptions.IsIndentationEnabled)
						{
							sb.Append(newLineIndentation);
							// Counting from 0 rather than 1 gives each entry one more indentation
							// level than the map's own tag.
							for (i = 0; i < depth; i++)
							{
								sb.Append(indentation);
							}
						}
						sb.Append(entryStartTag);
						object key = keyEnumerator.Current;
						// Each key is formatted recursively, so a non-string key gets its own type
						// attribute. The value is then looked up by that same key.
						FormatData(key, sb, newDepth, keyStartTag, keyEndTag);
						FormatData(
							dictionary[key],
							sb,
							newDepth,
							valueStartTag,
							valueEndTag);
						if (xmlFormatOptions.IsIndentationEnabled)
						{
							sb.Append(newLineIndentation);
							for (i = 0; i < depth; i++)
							{
								sb.Append(indentation);
							}
						}
						sb.Append(entryEndTag);
					}
					if (xmlFormatOptions.IsIndentationEnabled)
					{
						sb.Append(newLineIndentation);
						for (i = 1; i < depth; i++)
						{
							sb.Append(indentation);
						}
					}
					sb.Append(endTag);
				}
			}
			else if (data is IEnumerable)
			{
				// Reached only by enumerables that are not strings, arrays or dictionaries, such
				// as a list. They are written like arrays, under the list descriptor.
				if (depth < MaximumDepth)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(listTypeDescriptor)
                        .Append(START_TAG_END);
					int newDepth = depth + 1;
    				IEnumerator valueEnumerator = ((IEnumerable)data).GetEnumerator();
    				while (valueEnumerator.MoveNext()) 
					{
						FormatData(
							valueEnumerator.Current,
							sb,
							newDepth,
							valueStartTag,
							valueEndTag);
					}
					if (xmlFormatOptions.IsIndentationEnabled)
					{
						sb.Append(newLineIndentation);
						for (i = 1; i < depth; i++)
						{
							sb.Append(indentation);
						}
					}
					sb.Append(endTag);
				}
			}
			else
			{
				// Any other type is offered to the type formatter registered for its runtime type,
				// which supplies both the descriptor and the text.
				TypeFormatter typeFormatter = GetTypeFormatter(dataType);
				if (typeFormatter != null)
				{
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(typeFormatter.SupportedTypeDescriptor)
                        .Append(START_TAG_END);
					// Pass-through output is appended unescaped so that a type formatter can emit
					// markup. All other output is escaped.
					if (typeFormatter.IsPassThroughRequested)
					{
						sb.Append(typeFormatter.Format(data));
					}
					else
					{
						sb.Append(Escape(typeFormatter.Format(data)));
					}
					sb.Append(endTag);
				}
				else
				{
					// Without a type formatter, the object's ToString text is written as a string
					// element.
					sb.Append(startTag)
						.Append(typeAttribute)
						.Append(stringTypeDescriptor)
                        .Append(START_TAG_END);
					sb.Append(Escape(data.ToString()));
					sb.Append(endTag);
				}
			}
		}

		private static string Escape(string s)
		{
			// Null stays null. StringBuilder.Append of a null string appends nothing.
			if (s == null) {return null;}
			// Ampersands are replaced first so the & in entities added by later steps is not
			// escaped a second time. For example, a<b&c becomes a<b&amp;c and then a&lt;b&amp;c.
			// Each IndexOf check skips the Replace call when the character is absent.
			if (s.IndexOf(AMPERSAND_CHAR) >= 0)
			{
				s = s.Replace(AMPERSAND, AMPERSAND_ESCAPE);
			}
			if (s.IndexOf(APOSTROPHE_CHAR) >= 0)
			{
				s = s.Replace(APOSTROPHE, APOSTROPHE_ESCAPE);
			}
			if (s.IndexOf(LESS_THAN_CHAR) >= 0)
			{
				s = s.Replace(LESS_THAN, LESS_THAN_ESCAPE);
			}
			if (s.IndexOf(GREATER_THAN_CHAR) >= 0)
			{
				s = s.Replace(GREATER_THAN, GREATER_THAN_ESCAPE);
			}
			if (s.IndexOf(QUOTE_CHAR) >= 0)
			{
				s = s.Replace(QUOTE, QUOTE_ESCAPE);
			}
			return s;
		}

		private static string ValidateXMLName(string name)
		{
			if (name == null) {throw new ArgumentNullException();}
			name = name.Trim();
			if (name.Equals(BLANK_STRING))
			{
				throw new ArgumentException("The name must contain characters");
			}
			name = name.Replace(HYPHEN, SPACE);
			name = name.Replace(UNDERSCORE, SPACE);
			for (int i = 0; i < name.Length; i++)
			{
				if (VALID_XML_NAME_CHARACTERS.IndexOf(name[i]) < 0)
				{
					throw new ArgumentException(
						"Character " + name[i] + " not allowed");
				}
			}
			return name;
		}

		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>A new instance of XMLDataFormatter with the copyable properties
		/// of the current instance.</returns>
		public override DataFormatter Copy()
		{
			// The copy starts from defaults. Assigning XMLFormatOptions then runs Initialize, so
			// the copy's cached tags match the copied options.
			XMLDataFormatter df = new XMLDataFormatter();
            df.XMLFormatOptions = xmlFormatOptions.Copy();
            // Each registered type formatter is copied individually and added to the new instance.
            TypeFormatter[] typeFormatters = TypeFormatters;
            for (int i = 0; i < typeFormatters.Length; i++)
            {
                df.AddTypeFormatter(typeFormatters[i].Copy());
            }
			// Format strings, boolean texts and sorting flags are copied field by field from this
			// instance's base class members.
			df.dateTimeFormat = dateTimeFormat;
			df.decimalFormat = decimalFormat;
			df.doubleFormat = doubleFormat;
			df.falseValue = falseValue;
			df.floatFormat = floatFormat;
			df.integerFormat = integerFormat;
			df.isKeySortingEnabled = isKeySortingEnabled;
			df.isListSortingEnabled = isListSortingEnabled;
			df.longFormat = longFormat;
			df.trueValue = trueValue;
			return df;
		}
    }
}
