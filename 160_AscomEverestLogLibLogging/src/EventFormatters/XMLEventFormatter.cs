/*
 * Turns an Event into XML text, one event element per call, with optional context, message and
 * data children. The constructors set up the options and an XMLDataFormatter that shares them,
 * then Initialize builds every tag and attribute fragment from the stored names as rewritten by
 * the options. Format then joins those fragments with the event's values, sends context through
 * FormatContext and FormatProperty and data to the data formatter, and passes text through Escape.
 * The name setters and the XMLFormatOptions setter rebuild fragments under the monitor lock, and
 * UpdateEncoding swaps the XML declaration written before each event.
 */
using System.Text;

using Ascom.Everest.LogLib.Logging.Common;
using Ascom.Everest.LogLib.Logging.DataFormatters;
using Ascom.Everest.LogLib.Logging.Xml;

namespace Ascom.Everest.LogLib.Logging.EventFormatters
{
	/// <summary>
	/// An XMLEventFormatter object is used to format events in XML format.
	/// Simple XML format options are exposed by the class so that the user
	/// can control some details of the XML format.
	/// For extented XML usage there exists another class: XMLFormatOptions.
	/// The values in XMLFormatOptions take precedence over the simple XML format options.
	/// 
	/// An example of an XML file that can be generated with the XMLEventFormatter is:
	/// <code>
	/// <?xml version="1.0" encoding="UTF-8"?>
	/// <events>
	///    <event time="2005-04-30T13:11:59.786+02:00" level="debug">
	///       <context>
	///          <system name="Test system"/>
	///          <application name="EventsExample"/>
	///          <thread>
	///             <properties>
	///                <property name="group" type="string">main</property>
	///                <property name="priority" type="integer">0</property>
	///                <property name="daemon" type="boolean">false</property>
	///             </properties>
	///          </thread>
	///       </context>
	///    </event>
	/// </events>
	/// </code>
	/// </summary>
	public sealed class XMLEventFormatter : EventFormatter
	{
		/// <summary>
		/// String forms are used for Replace in Escape and for gluing tags together; the char forms
		/// below are used for IndexOf checks and single-character appends.
		/// </summary>
		const string AMPERSAND              = "&";
		const string APOSTROPHE             = "'";
		const string BLANK_STRING           = "";
		const string COLON                  = ":";
		const string GREATER_THAN           = ">";
		const string HYPHEN                 = "-";
		const string LESS_THAN              = "<";
		const string PERIOD                 = ".";
		const string QUOTE                  = "\"";
		const string SPACE                  = " ";
		const string UNDERSCORE             = "_";
		
		const char AMPERSAND_CHAR      = '&';
		const char APOSTROPHE_CHAR     = '\'';
		const char COLON_CHAR          = ':';
		const char GREATER_THAN_CHAR   = '>';
		const char HYPHEN_CHAR         = '-';
		const char LESS_THAN_CHAR      = '<';
		const char PERIOD_CHAR         = '.';
		const char QUOTE_CHAR          = '\"';
		const char SPACE_CHAR          = ' ';
		const char UNDERSCORE_CHAR     = '_';

		/// <summary>
		/// ValidateXMLName accepts only these characters: a space and the ASCII letters, so digits,
		/// dots and colons are rejected in names set through the public properties.
		/// </summary>
		const string VALID_XML_NAME_CHARACTERS = " abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
		const string TIMESTAMP_FORMAT          = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffzzz"; //e.g. 2004-10-12T19:21:24.875+12:00
		/// <summary>
		/// Closes an open attribute value and the start tag at once; attribute fragments leave
		/// their value's quote open, so one of these ends each tag.
		/// </summary>
		const string START_TAG_END             = "\">";
		const string SINGLE_TAG_END            = "\"/>";

		const char T_CHAR = 'T';
		const char P_CHAR = 'P';
		const char H_CHAR = 'H';
		const char M_CHAR = 'M';
		const char S_CHAR = 'S';
		const string DT   = "DT";
	
		/// <summary>
		/// Replacement entities used by Escape, one for each of the five characters that are
		/// special in XML text and attribute values.
		/// </summary>
		const string AMPERSAND_ESCAPE    = "&amp;";
		const string APOSTROPHE_ESCAPE   = "&apos;";
		const string LESS_THAN_ESCAPE    = "&lt;";
		const string GREATER_THAN_ESCAPE = "&gt;";
		const string QUOTE_ESCAPE        = "&quot;";

		/// <summary>
		/// Values for the type attribute; FormatProperty always writes stringTypeDescriptor for
		/// context properties.
		/// </summary>
		const string binaryTypeDescriptor     = "binary";
		const string booleanTypeDescriptor    = "boolean";
		const string dateTimeTypeDescriptor   = "dateTime";
		const string decimalTypeDescriptor    = "decimal";
		const string doubleTypeDescriptor     = "double";
		const string timespanTypeDescriptor   = "duration";
		const string floatTypeDescriptor      = "float";
		const string integerTypeDescriptor    = "integer";
		const string stringTypeDescriptor     = "string";
		const string listTypeDescriptor       = "list";
		const string dictionaryTypeDescriptor = "map";
		const string xmlTypeDescriptor        = "xml";

		/// <summary>
		/// Format starts each StringBuilder at stringBufferSize, which begins at this value and
		/// returns to it every STRING_BUFFER_SIZE_RESET_INTERVAL events.
		/// </summary>
		const int STRING_BUFFER_INITIAL_SIZE      = 128;
		const int STRING_BUFFER_SIZE_RESET_INTERVAL = 5000;
		
		/// <summary>
		/// Written before each event when IsVersionLineEnabled is set; UpdateEncoding replaces it
		/// to match the encoding.
		/// </summary>
		string xmlVersionLine		= "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
		string eventListElementName = "events";
		string eventElementName     = "event";
		string messageElementName   = "text";
		string idAttributeName      = "id";
		string timestampAttributeName = "time";
		string levelAttributeName     = "level";
		string categoryAttributeName  = "category";
		string codeAttributeName      = "code";
		/// <summary>
		/// These two names hold a space, the form ValidateXMLName leaves after turning hyphens and
		/// underscores into spaces; GetFormattedAttributeName produces the text that is written.
		/// </summary>
		string applicationNameAttributeName = "application name";
		string systemNameAttributeName = "system name";
		string dataElementName      = "data";
		string typeAttributeName      = "type";
		string entryElementName     = "entry";
		string keyElementName       = "key";
		string valueElementName     = "value";
		/// <summary>
		/// Words written for the thread priority attribute; FormatContext maps the five
		/// ThreadPriority values onto them in order.
		/// </summary>
		string minimumValue         = "minimum";
		string lowValue             = "low";
		string normalValue          = "normal";
		string highValue            = "high";
		string maximumValue         = "maximum";
		string contextElementName   = "context";
		string systemElementName    = "system";
		string userElementName      = "user";
		string applicationElementName = "application";
		string threadElementName    = "thread";
		string propertiesElementName = "properties";
		string propertyElementName  = "property";
		string nameAttributeName    = "name";
		string priorityAttributeName  = "priority";

		/// <summary>
		/// Precomputed fragments filled by Initialize; start tags without a closing &gt; are
		/// finished later by attribute fragments and START_TAG_END or SINGLE_TAG_END.
		/// </summary>
		string contextStartTag;
		string contextEndTag;
		string systemStartTag;
		string userStartTag;
		string applicationStartTag;
		string threadStartTag;
		string propertiesStartTag;
		string propertiesEndTag;
		string propertiesSingleTag;
		string propertyStartTag;
		string propertyEndTag;

		string nameAttribute;
		string priorityAttribute;
		string propertyTypeAttribute;

		string eventListStartTag;
		string eventListEndTag;
		string eventStartTag;
		string eventEndTag;
		string messageStartTag;
		string messageEndTag;
		string messageSingleTag;
		string idAttribute;
		string timestampAttribute;
		string levelAttribute;
		string categoryAttribute;
		string codeAttribute;
		string applicationNameAttribute;
		string systemNameAttribute;
		string dataStartTag;
		string dataEndTag;
		string valueStartTag;
		string valueEndTag;
		string entryStartTag;
		string entryEndTag;
		string keyStartTag;
		string keyEndTag;
		string typeAttribute;

		/// <summary>
		/// Replaced by Initialize with IndentationWidth spaces; newLineIndentation is one level of
		/// indentation after a CRLF.
		/// </summary>
		string indentation = "   ";
		string newLineIndentation = NEW_LINE + "   ";
		
		static string[] yearStrings        = Constants.YearStrings;
		static string[] dateStrings        = Constants.DateStrings;
		static string[] millisecondStrings = Constants.MillisecondStrings;
		static string NEW_LINE = new string(new char[] {'\r', '\n'});

		/// <summary>
		/// Adaptive initial capacity for Format: grows to the longest event seen, and
		/// stringBufferCount counts events since the last reset.
		/// </summary>
		int stringBufferSize  = STRING_BUFFER_INITIAL_SIZE;
		int stringBufferCount = 0;

		/// <summary>
		/// The same object is handed to the XMLDataFormatter, so both formatters read one set of
		/// options.
		/// </summary>
		XMLFormatOptions xmlFormatOptions;
		
		/// <summary>
		/// Creates an XMLEventFormatter object that formats events in 
		/// XML format and the options in XMLFormatOptions class.
		/// </summary>
		public XMLEventFormatter(XMLFormatOptions _xmlFormatOptions) : base()
		{
			// Works on the object returned by Copy rather than on the caller's argument, and
			// builds all fragments before the formatter is used.
			xmlFormatOptions = (XMLFormatOptions) _xmlFormatOptions.Copy();
			dataFormatter	 = new XMLDataFormatter(xmlFormatOptions);
			Initialize();
		}

		/// <summary>
		/// Creates an XMLEventFormatter object that formats events in
		/// XML format using the default XMLFormatOptions.
		/// </summary>
		public XMLEventFormatter() : base() {
			// Default options; Initialize must run here because Format relies on the fragments it
			// builds.
			xmlFormatOptions = new XMLFormatOptions();
			dataFormatter    = new XMLDataFormatter(xmlFormatOptions);
			Initialize();
		}

		/// <summary>
		/// Gets and sets the XMLFormatOptions. The options determines the details of the XML format.
		/// </summary>
		public XMLFormatOptions XMLFormatOptions {
			get {
				// Returns the result of Copy, so a caller changing the returned object does not
				// reach this formatter without calling the setter.
				return((XMLFormatOptions) xmlFormatOptions.Copy());
			}
			set {
				// A null value is refused before the lock is taken, leaving the current options
				// and fragments in place.
				if(value == null) {
					throw new System.ArgumentNullException();
				}
				lock(monitor) {
					// The setter keeps the reference it is given, shares it with the data
					// formatter and rebuilds every fragment, all under one lock so the fragments
					// match the stored options.
					xmlFormatOptions = value;
					((XMLDataFormatter) dataFormatter).XMLFormatOptions = value;
					Initialize();
				}
			}
		}

		/// <summary>
		/// Only an XMLDataFormatter is accepted; any other formatter yields false and nothing is
		/// changed here.
		/// </summary>
		protected override bool UpdateDataFormatter(DataFormatter _newDataFormatter) {
			if(!(_newDataFormatter is XMLDataFormatter)) {
				return(false);
			}
			// This local hides the dataFormatter field, so the current options are set on the
			// incoming formatter, not the one in use.
			XMLDataFormatter dataFormatter = (XMLDataFormatter) _newDataFormatter;
			dataFormatter.XMLFormatOptions = xmlFormatOptions;
			return(true);
		}

		/// <summary>
		/// A null encoding yields false and keeps the current declaration.
		/// </summary>
		protected override bool UpdateEncoding(System.Text.Encoding _newEncoding) {
			if(_newEncoding == null) {
				return(false);
			}
			// Compared by reference against the static Encoding instances; other encodings,
			// including a separately built UTF-8 instance, fall to the plain declaration.
			if(_newEncoding == System.Text.Encoding.UTF8) {
				xmlVersionLine = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
			} else if(_newEncoding == System.Text.Encoding.UTF7) {
				xmlVersionLine = "<?xml version=\"1.0\" encoding=\"UTF-7\"?>";
			} else if(_newEncoding == System.Text.Encoding.Unicode) {
				xmlVersionLine = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>";
			} else {
				// For any other encoding the declaration omits the encoding attribute.
				xmlVersionLine = "<?xml version=\"1.0\"?>";
			}
			return(true);
		}

		/// <summary>
		/// Initializes this XMLEventFormatter object based on the values in
		/// the simple XML format options and the XMLFormatOptions.
		/// </summary>
		public override void Initialize() {
			XMLFormatOptions options;
			// Reads and writes all fragments under the monitor lock so the Initialize call in the
			// XMLFormatOptions setter and direct calls rebuild the full set in one step.
			lock(monitor) {
				options = xmlFormatOptions;

				// precalculate tags
				indentation = "".PadLeft(options.IndentationWidth);
				newLineIndentation = NEW_LINE + indentation;
				// The local shadows the field of the same name: the field holds the raw validated
				// name, the local its formatted form used in the tags.
				string eventListElementName = 
					options.GetFormattedElementName(this.eventListElementName);
				eventListStartTag = LESS_THAN + eventListElementName + GREATER_THAN;
				eventListEndTag   = "</" + eventListElementName + GREATER_THAN;
				string eventElementName = 
					options.GetFormattedElementName(this.eventElementName);
				// Left without a closing > because Format appends the time, level and other
				// attributes before START_TAG_END.
				eventStartTag     = LESS_THAN + eventElementName;
				eventEndTag       = "</" + eventElementName + GREATER_THAN;
				string messageElementName =
					options.GetFormattedElementName(this.messageElementName);
				messageStartTag   = LESS_THAN + messageElementName + GREATER_THAN;
				messageEndTag     = "</" + messageElementName + GREATER_THAN;
				messageSingleTag  = LESS_THAN + messageElementName + "/>";
				// Opens the first attribute of the event tag; the fragments below each begin with
				// a quote that closes the previous attribute's value. With names left as they are,
				// "<event" + ' time="' + time + '" level="' + "debug" + '">' gives <event time="…"
				// level="debug">.
				timestampAttribute = SPACE +
					options.GetFormattedAttributeName(timestampAttributeName) + "=" + QUOTE;
				levelAttribute = QUOTE + SPACE +
					options.GetFormattedAttributeName(levelAttributeName) + "=" + QUOTE;
				categoryAttribute = QUOTE + SPACE +
					options.GetFormattedAttributeName(categoryAttributeName) + "=" + QUOTE;
				codeAttribute = QUOTE + SPACE +
					options.GetFormattedAttributeName(codeAttributeName) + "=" + QUOTE;
				applicationNameAttribute = QUOTE + SPACE +
					options.GetFormattedAttributeName(applicationNameAttributeName) + "=" + QUOTE;
				systemNameAttribute = QUOTE + SPACE +
					options.GetFormattedAttributeName(systemNameAttributeName) + "=" + QUOTE;
				idAttribute = QUOTE + SPACE +
					options.GetFormattedAttributeName(idAttributeName) + "=" + QUOTE;
				
				string dataElementName =
					options.GetFormattedElementName(this.dataElementName);
				// Ends with a space so the data formatter can add a type attribute to the open
				// tag.
				dataStartTag = LESS_THAN + dataElementName + SPACE;
				dataEndTag   = "</" + dataElementName + GREATER_THAN;

				string entryElementName =
					options.GetFormattedElementName(this.entryElementName);
				entryStartTag = LESS_THAN + entryElementName + GREATER_THAN;
				entryEndTag   = "</" + entryElementName + GREATER_THAN;
				string keyElementName = 
					options.GetFormattedElementName(this.keyElementName);
				keyStartTag = LESS_THAN + keyElementName + SPACE;
				keyEndTag   = "</" + keyElementName + GREATER_THAN;
				string valueElementName =
					options.GetFormattedElementName(this.valueElementName);
				valueStartTag = LESS_THAN + valueElementName + SPACE;
				valueEndTag   = "</" + valueElementName + GREATER_THAN;
				// No leading space or quote, unlike the event attributes, because it follows tags
				// that already end with a space.
				typeAttribute = options.GetFormattedAttributeName(this.typeAttributeName) + "=" + QUOTE;
				
				string contextElementName   = options.GetFormattedElementName(this.contextElementName);
				contextStartTag = LESS_THAN + contextElementName + GREATER_THAN;
				contextEndTag   = "</" + contextElementName + GREATER_THAN;
				string systemElementName    = options.GetFormattedElementName(this.systemElementName);
				// The system, user, application and thread tags stay open for the name and
				// priority attributes and SINGLE_TAG_END.
				systemStartTag  = LESS_THAN + systemElementName;
				string userElementName      = options.GetFormattedElementName(this.userElementName);
				userStartTag    = LESS_THAN + userElementName;
				string applicationElementName = options.GetFormattedElementName(this.applicationElementName);
				applicationStartTag = LESS_THAN + applicationElementName;
				string threadElementName    = options.GetFormattedElementName(this.threadElementName);
				threadStartTag  = LESS_THAN + threadElementName;
				string propertiesElementName = options.GetFormattedElementName(this.propertiesElementName);
				propertiesStartTag  = LESS_THAN + propertiesElementName + GREATER_THAN;
				propertiesEndTag    = "</"+ propertiesElementName + GREATER_THAN;
				propertiesSingleTag = LESS_THAN + propertiesElementName + "/>";
				string propertyElementName  = options.GetFormattedElementName(this.propertyElementName);
				propertyStartTag    = LESS_THAN + propertyElementName;
				propertyEndTag      = "</" + propertyElementName + GREATER_THAN;

				string nameAttributeName    = options.GetFormattedAttributeName(this.nameAttributeName);
				// Opens a name attribute after a space; its value is closed by a quote, by
				// propertyTypeAttribute or by SINGLE_TAG_END.
				nameAttribute     = SPACE + nameAttributeName + "=\"";
				string priorityAttributeName  = options.GetFormattedAttributeName(this.priorityAttributeName);
				priorityAttribute = SPACE + priorityAttributeName + "=\"";
				string typeAttributeName      = options.GetFormattedAttributeName(this.typeAttributeName);
				// Begins with a quote to close the property's name value before opening the type
				// value.
				propertyTypeAttribute = QUOTE + SPACE + typeAttributeName + "=\"";
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for name of an list of events
		/// </summary>
		public string EventListElementName {
			get {
				lock(monitor) {
					return(eventListElementName);
				}
			}
			set {
				lock(monitor) {
					// Throws for null, blank or disallowed characters before any field changes, so
					// a rejected value leaves the old name and tags intact.
					string eltName = ValidateXMLName(value);
					eventListElementName = eltName;
					// Only this element's tags are rebuilt from the current options; other
					// fragments are untouched.
					eltName = xmlFormatOptions.GetFormattedElementName(eventListElementName);
					eventListStartTag = LESS_THAN + eltName + GREATER_THAN;
					eventListEndTag   = "</" + eltName + GREATER_THAN;
				}
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for a specific event
		/// </summary>
		public string EventElementName {
			get {
				lock(monitor) {
					return(eventElementName);
				}
			}
			set {
				lock(monitor) {
					string eltName = ValidateXMLName(value);
					eventElementName = eltName;
					eltName = xmlFormatOptions.GetFormattedElementName(eventElementName);
					eventStartTag = LESS_THAN + eltName;
					eventEndTag   = "</" + eltName + GREATER_THAN;
				}
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for a message
		/// </summary>
		public string MessageElementName {
			get {
				lock(monitor) {
					return(messageElementName);
				}
			}
			set {
				lock(monitor) {
					string eltName = ValidateXMLName(value);
					messageElementName = eltName;
					eltName = xmlFormatOptions.GetFormattedElementName(messageElementName);
					messageStartTag = LESS_THAN + eltName + GREATER_THAN;
					messageEndTag   = "</" + eltName + GREATER_THAN;
				}
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for data
		/// </summary>
		public string DataElementName {
			get {
				lock(monitor) {
					return(dataElementName);
				}
			}
			set {
				
				lock(monitor) {
					string eltName = ValidateXMLName(value);
					dataElementName = eltName;
					eltName = xmlFormatOptions.GetFormattedElementName(dataElementName);
					dataStartTag = LESS_THAN + eltName + GREATER_THAN;
					dataEndTag   = "</" + eltName + GREATER_THAN;
				}
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for the time stamp attribute
		/// </summary>
		public string TimestampAttributeName {
			get {
				lock(monitor) {
					return(timestampAttributeName);
				}
			}
			set {
				lock(monitor) {
					string attributeName = ValidateXMLName(value);
					timestampAttributeName = attributeName;
					// Begins with a space and no quote, matching the fragment Initialize builds,
					// since the time attribute directly follows the event start tag.
					timestampAttribute = SPACE + xmlFormatOptions.GetFormattedAttributeName(timestampAttributeName) + "=" + QUOTE;
				}
			}
		}
		
		/// <summary>
		/// Gets and sets the simple XML format control string for the level attribute
		/// </summary>
		public string LevelAttributeName {
			get {
				lock(monitor) {
					return levelAttributeName;
				}
			}
			set {
				lock(monitor) {
					string attributeName = ValidateXMLName(value);
					levelAttributeName = attributeName;
					// Begins with a quote because the level attribute always follows the time
					// value, which it must close.
					levelAttribute = QUOTE + SPACE +
					xmlFormatOptions.GetFormattedAttributeName(levelAttributeName) + "=" + QUOTE;
				}
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for the event category attribute
		/// </summary>
		public string CategoryAttributeName {
			get {
				lock(monitor) {
					return categoryAttributeName;
				}
			}
			set {
				lock(monitor) {
					string attributeName = ValidateXMLName(value);
					categoryAttributeName = attributeName;
					categoryAttribute = QUOTE + SPACE +
					xmlFormatOptions.GetFormattedAttributeName(categoryAttributeName) + "=" + QUOTE;
				}
			}
		}
		
		/// <summary>
		/// Gets and sets the simple XML format control string for the event code attribute
		/// </summary>
		public string CodeAttributeName {
			get {
				lock(monitor) {
					return(codeAttributeName);
				}
			}
			set {
				lock(monitor) {
					string attributeName = ValidateXMLName(value);
					codeAttributeName = attributeName;
					codeAttribute = QUOTE + SPACE +
					xmlFormatOptions.GetFormattedAttributeName(codeAttributeName) + "=" + QUOTE;
				}
			}
		}

		/// <summary>
		/// Gets and sets the simple XML format control string for event ID attribute
		/// </summary>
		public string IDAttributeName {
			get {
				lock(monitor) {
					return(idAttributeName);
				}
			}
			set {
				lock(monitor) {
					string attributeName = ValidateXMLName(value);
					idAttributeName = attributeName;
					idAttribute = QUOTE + SPACE +
					xmlFormatOptions.GetFormattedAttributeName(idAttributeName) + "=" + QUOTE;
				}
			}
		}

		/// <summary>
		/// Produces a prefix/header for this event list, the start tag of the event list element.
		/// </summary>
		/// <returns>The prefix/header for this event list.</returns>
		public override string GetEventListHeader() {
			// Returns the precomputed start tag of the list element, so it reflects the last
			// Initialize or EventListElementName change.
			return(eventListStartTag);
		}

		/// <summary>
		/// Produces a suffix/footer for this event list.
		/// </summary>
		/// <returns>The suffix/footer for this event list.</returns>
		public override string GetEventListFooter() {
			return(eventListEndTag);
		}

		/// <summary>
		/// Formats an event in XML format.
		/// <para>
		/// An example of an XML formatted event is here:
		/// <code>
		/// <event time="2005-04-30T13:11:59.786+02:00" level="debug">
		///    <context>
		///       <system name="Test system"/>
		///       <application name="EventsExample"/>
		///       <thread>
		///          <properties>
		///             <property name="group" type="string">main</property>
		///             <property name="priority" type="integer">0</property>
		///             <property name="daemon" type="boolean">false</property>
		///          </properties>
		///       </thread>
		///    </context>
		/// </event>
		/// </code>
		/// </para>
		/// </summary>
		/// <param name="_event">The event that will be formatted.</param>
		/// <returns>The formatted event in XML format.</returns>
		public override string Format(Event _event) {
			// Capacity starts at the longest recent event length so most events need no buffer
			// regrowth.
			StringBuilder stringBuilder = new StringBuilder(stringBufferSize);
			
			// The declaration is written in front of each event, not once per list; a CRLF follows
			// it only when indentation is on.
			if(xmlFormatOptions.IsVersionLineEnabled) {
				stringBuilder.Append(xmlVersionLine);
				if(xmlFormatOptions.IsIndentationEnabled) {
					stringBuilder.Append(NEW_LINE);
				}
			}
			stringBuilder.Append(eventStartTag);
			stringBuilder.Append(timestampAttribute);
			// Years below the length of yearStrings are looked up in that table; later years fall
			// back to ToString. Month through second are looked up in dateStrings and milliseconds
			// in millisecondStrings.
			stringBuilder.Append(_event.Timestamp.Year < yearStrings.Length ? yearStrings[_event.Timestamp.Year] : _event.Timestamp.Year.ToString()).Append(HYPHEN_CHAR);
			stringBuilder.Append(dateStrings[_event.Timestamp.Month]).Append(HYPHEN_CHAR);
			stringBuilder.Append(dateStrings[_event.Timestamp.Day]).Append(T_CHAR);
			stringBuilder.Append(dateStrings[_event.Timestamp.Hour]).Append(COLON_CHAR);
			stringBuilder.Append(dateStrings[_event.Timestamp.Minute]).Append(COLON_CHAR);
			stringBuilder.Append(dateStrings[_event.Timestamp.Second]).Append(PERIOD_CHAR);
			stringBuilder.Append(millisecondStrings[_event.Timestamp.Millisecond]);
			// The text returned for the timestamp's month and day is written straight after the
			// milliseconds, inside the time attribute value.
			stringBuilder.Append(GetLocalTimeZone(_event.Timestamp.Month, _event.Timestamp.Day));
			stringBuilder.Append(levelAttribute);
			// Level is written without Escape; category and code below are escaped, and each of
			// these optional attributes is skipped when its value is null.
			stringBuilder.Append(_event.Level.NameLowerCase);
			if(_event.Category != null) {
				stringBuilder.Append(categoryAttribute).Append(Escape(_event.Category));
			}
			if(_event.Code != null) {
				stringBuilder.Append(codeAttribute).Append(Escape(_event.Code));
			}
			if(_event.ID != null) {
				stringBuilder.Append(idAttribute).Append(_event.ID);
			}
			// Closes the last attribute value and the start tag, whichever attributes were
			// written.
			stringBuilder.Append(START_TAG_END);
			// The two branches write the same children in the same order: context, message, data;
			// only this one adds line breaks and indentation.
			if(xmlFormatOptions.IsIndentationEnabled) {
				if(_event.Context != null) {
					stringBuilder.Append(newLineIndentation);
					FormatContext(_event.Context, stringBuilder);
				}
				if(_event.Message != null) {
					stringBuilder.Append(newLineIndentation);
					stringBuilder.Append(messageStartTag);
					stringBuilder.Append(Escape(_event.Message));
					stringBuilder.Append(messageEndTag);
				}
				if(_event.Data != null) {
					// The data formatter appends straight into this builder and reads the same
					// options, including the indentation setting.
					dataFormatter.Format(_event.Data, stringBuilder);
				}
				// Puts the end tag on its own line; with no children the event still spans two
				// lines.
				stringBuilder.Append(NEW_LINE);
			} else {
				if(_event.Context != null) {
					FormatContext(_event.Context, stringBuilder);
				}
				if(_event.Message != null) {
					stringBuilder.Append(messageStartTag);
					stringBuilder.Append(Escape(_event.Message));
					stringBuilder.Append(messageEndTag);
				}
				if(_event.Data != null) {
					dataFormatter.Format(_event.Data, stringBuilder);
				}
			}
			stringBuilder.Append(eventEndTag);
			// For the first 5000 events the capacity only grows, to the longest length so far; on
			// the next call it drops back to 128 and counting restarts. The length is measured
			// before the suffix is appended.
			if(stringBufferCount < STRING_BUFFER_SIZE_RESET_INTERVAL) {
				if(stringBuilder.Length > stringBufferSize) {
					stringBufferSize = stringBuilder.Length;
				}
				stringBufferCount++;
			} else {
				stringBufferSize = STRING_BUFFER_INITIAL_SIZE;
				stringBufferCount = 0;
			}
			// The suffix from the base class is added only when set and is not counted in the
			// buffer size.
			if(suffix != null) {
				stringBuilder.Append(suffix);
			}
			return(stringBuilder.ToString());
		}

		/// <summary>
		/// Appends a context element: optional system, user and application tags, then a thread tag
		/// and a properties element that are always present. Child lines sit two indentation levels
		/// deep and the end tag one level deep.
		/// </summary>
		void FormatContext(Context context, StringBuilder sb) {			
			sb.Append(contextStartTag);
			string sysName = context.SystemName;
			// Each of the three name tags is written only when its name is not null, as a single
			// tag with an escaped name attribute.
			if(sysName != null) {
			    if(xmlFormatOptions.IsIndentationEnabled) {
				    sb.Append(newLineIndentation).Append(indentation);
			    }
				sb.Append(systemStartTag);
				sb.Append(nameAttribute);
				sb.Append(Escape(sysName));
				sb.Append(SINGLE_TAG_END);
			}
			string userName = context.UserName;
			if(userName != null) {
			    if(xmlFormatOptions.IsIndentationEnabled) {
				    sb.Append(newLineIndentation).Append(indentation);
			    }
				sb.Append(userStartTag);
				sb.Append(nameAttribute);
				sb.Append(Escape(userName));
				sb.Append(SINGLE_TAG_END);
			}
			string appName = context.ApplicationName;
			if(appName != null) {
			    if(xmlFormatOptions.IsIndentationEnabled) {
				    sb.Append(newLineIndentation).Append(indentation);
			    }
				sb.Append(applicationStartTag);
				sb.Append(nameAttribute);
				sb.Append(Escape(appName));
				sb.Append(SINGLE_TAG_END);
			}
			if(xmlFormatOptions.IsIndentationEnabled) {
			    sb.Append(newLineIndentation).Append(indentation);
			}
			// The thread tag is written even when the thread name is null, so priority is always
			// present.
			sb.Append(threadStartTag);
			string thName = context.ThreadName;
			// With a name, a quote closes the name value before priorityAttribute, which starts
			// with a space; without one, priorityAttribute follows the tag name directly.
			if(thName != null) {
				sb.Append(nameAttribute);
				sb.Append(Escape(thName));
				sb.Append(QUOTE).Append(priorityAttribute);
			} else {
				sb.Append(priorityAttribute);
			}
			// For example ThreadPriority.BelowNormal writes "low", giving <thread name="worker"
			// priority="low"/>.
			switch(context.ThreadPriority) {
				case System.Threading.ThreadPriority.Lowest:
					sb.Append(minimumValue);
					break;
				case System.Threading.ThreadPriority.BelowNormal:
					sb.Append(lowValue);
					break;
				case System.Threading.ThreadPriority.Normal:
					sb.Append(normalValue);
					break;
				case System.Threading.ThreadPriority.AboveNormal:
					sb.Append(highValue);
					break;
				case System.Threading.ThreadPriority.Highest:
					sb.Append(maximumValue);
					break;
				// Any value outside the five named priorities is written as "normal".
				default:
					sb.Append(normalValue);
					break;
			}
			sb.Append(SINGLE_TAG_END);
			int propCount = context.PropertyCount;
			// With no properties an empty single tag is written instead of a start and end pair.
			if(propCount == 0) {
			    if(xmlFormatOptions.IsIndentationEnabled) {
				    sb.Append(newLineIndentation).Append(indentation);
			    }
				sb.Append(propertiesSingleTag);
			} else {
				// Properties are read by index from 0 to PropertyCount minus one, each pairing
				// GetPropertyName(i) with GetProperty(i).
				if(xmlFormatOptions.IsIndentationEnabled) {
					sb.Append(newLineIndentation).Append(indentation);
					sb.Append(propertiesStartTag);
					for(int i = 0; i < propCount; i++) {
						FormatProperty(context.GetPropertyName(i), context.GetProperty(i), sb);
					}
					sb.Append(newLineIndentation).Append(indentation);
					sb.Append(propertiesEndTag);
				} else {
					sb.Append(propertiesStartTag);
					for(int i = 0; i < propCount; i++) {
						FormatProperty(context.GetPropertyName(i), context.GetProperty(i), sb);
					}
					sb.Append(propertiesEndTag);
				}			
			}
			if(xmlFormatOptions.IsIndentationEnabled) {
				sb.Append(newLineIndentation);
			}
			sb.Append(contextEndTag);
		}

		/// <summary>
		/// Writes one property element three indentation levels deep; both the name and the value
		/// are escaped, and the type is always string.
		/// </summary>
		void FormatProperty(string propertyName, string propertyValue, StringBuilder sb) {
			if(xmlFormatOptions.IsIndentationEnabled) {
				sb.Append(newLineIndentation).Append(indentation).Append(indentation);
			}
			sb.Append(propertyStartTag);
			sb.Append(nameAttribute);
			sb.Append(Escape(propertyName));
			sb.Append(propertyTypeAttribute).Append(stringTypeDescriptor);
			sb.Append(START_TAG_END);
			sb.Append(Escape(propertyValue));
			sb.Append(propertyEndTag);
		}

		/// <summary>
		/// Null is returned unchanged, and StringBuilder.Append writes nothing for a null string.
		/// Example: a&lt;b &amp; "c" becomes a&amp;lt;b &amp;amp; &amp;quot;c&amp;quot;.
		/// </summary>
		static string Escape(string s) {
			if(s == null) {
				return(null);
			}
			// Ampersands must be replaced first; otherwise the & in the entities added below would
			// be escaped again, and < would become &amp;lt;. Each IndexOf check skips the Replace,
			// and the new string it makes, when the character is absent.
			if(s.IndexOf(AMPERSAND_CHAR) >= 0) {
				s = s.Replace(AMPERSAND, AMPERSAND_ESCAPE);
			}
			if(s.IndexOf(APOSTROPHE_CHAR) >= 0) {
				s = s.Replace(APOSTROPHE, APOSTROPHE_ESCAPE);
			}
			if(s.IndexOf(LESS_THAN_CHAR) >= 0) {
				s = s.Replace(LESS_THAN, LESS_THAN_ESCAPE);
			}
			if(s.IndexOf(GREATER_THAN_CHAR) >= 0) {
				s = s.Replace(GREATER_THAN, GREATER_THAN_ESCAPE);
			}
			if(s.IndexOf(QUOTE_CHAR) >= 0) {
				s = s.Replace(QUOTE, QUOTE_ESCAPE);
			}
			return(s);
		}

		/// <summary>
		/// Returns the name that is stored by the property setters, or throws ArgumentNullException
		/// for null and ArgumentException for blank names or disallowed characters.
		/// </summary>
		static string ValidateXMLName(string name) {
			if(name == null) {
				throw new System.ArgumentNullException();
			}
			// Trimming comes before the blank check, so a name of only spaces is rejected.
			name = name.Trim();
			if(name.Equals(BLANK_STRING)) {
				throw new System.ArgumentException("The name must contain characters");
			}
			// Hyphens and underscores become spaces, so " event_list " is stored as "event list";
			// the options' formatting methods turn it into the written name.
			name = name.Replace(HYPHEN, SPACE);
			name = name.Replace(UNDERSCORE, SPACE);
			// After the mapping every character must be a space or ASCII letter; "event1" fails
			// with "Character 1 not allowed".
			for(int i = 0; i < name.Length; i++) {
				//Simple ad hoc XML name validation.
				if(VALID_XML_NAME_CHARACTERS.IndexOf(name[i]) < 0) {
					throw new System.ArgumentException("Character " + name[i] + " not allowed");
				}
			}
			return(name);
		}
	}
}
