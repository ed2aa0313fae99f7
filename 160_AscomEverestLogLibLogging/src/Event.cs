using System;

namespace Ascom.Everest.LogLib.Logging
{
	/// <summary>
	/// A <see cref="System.Serializable">Serializable</see> container 
	/// for capturing "events".
	/// </summary>
	[Serializable]
	public sealed class Event
	{
	    /// <summary>
	    /// One formatter instance is shared by ToString on every Event.
	    /// </summary>
	    private static EventFormatter eventFormatter = new Ascom.Everest.LogLib.Logging.EventFormatters.XMLEventFormatter();

		private Context	context;
		private string 	id;
		private Level 	level;
		private DateTime timestamp;
		private string 	message;
		private object 	data;
		private string 	category;
		private string 	code;

		/// <summary>
		/// Event context.
		/// </summary>
		public Context Context
        {
			get {return context;}
			set
            {
				// Write-once: the value is stored only while the field is still null, and later
				// assignments are silently ignored. The ID, Level, Message, Data, Category and
				// Code setters follow the same rule.
				if (Context == null) {context = value;}
			}
		}

		/// <summary>
		/// Event ID.
		/// </summary>
		public string ID
        {
			get {return id;}
			set {if (id == null) {id = value;}}
		}

		/// <summary>
		/// Event severity level.
		/// </summary>
		public Level Level
        {
			get {return level;}
			set {if (level == null) {level = value;}}
		}

		/// <summary>
		/// Event timestamp.
		/// </summary>
		public DateTime Timestamp
        {
			// There is no setter, so the timestamp is fixed when the event is constructed.
			get {return timestamp;}
		}

		/// <summary>
		/// Event message.
		/// </summary>
		public string Message
        {
			get {return message;}
			set {if (message == null) {message = value;}}
		}

		/// <summary>
		/// Event data.
		/// </summary>
		public object Data
        {
			get {return data;}
			set {if (data == null) {data = value;}}
		}

		/// <summary>
		/// Event category.
		/// </summary>
		public string Category
        {
			get {return category;}
			set {if (category == null) {category = value;}}
		}

		/// <summary>
		/// Event code.
		/// </summary>
		public string Code
        {
			get {return code;}
			set {if (code == null) {code = value;}}
		}

		/// <summary>
		/// Creates an Event object without setting its properties.
		/// </summary>
		public Event()
        {
			// DateTime.Now gives local time, not UTC.
			timestamp = DateTime.Now;
		}

		/// <summary>
		/// Creates an Event object with the specified timestamp.
		/// </summary>
		/// <param name="_timestamp">the timestamp of the creation of the event.
		/// </param>
		public Event(DateTime _timestamp)
        {
			timestamp = _timestamp;
		}

		/// <summary>
		/// Creates an Event object with the given arguments.
		/// </summary>
		public Event(
            Level _level,
			string _message,
			object _data,
			string _category,
			string _code)
        {
			timestamp = DateTime.Now;
			level = _level;
			message = _message;
			data = _data;
			category = _category;
			code = _code;
            // Left null so that Context and ID can still be set once through their write-once
            // setters.
            context = null;
            id = null;
        }

		/// <summary>
		/// Creates an Event object with the given arguments.
		/// </summary>
		public Event(
            DateTime _timestamp,
            Level _level,
			string _message,
			object _data,
			string _category,
			string _code)
        {
			timestamp = _timestamp;
			level = _level;
			message = _message;
			data = _data;
			category = _category;
			code = _code;
            context = null;
            id = null;
    	}

		/// <summary>
		/// Creates an Event object with the given arguments.
		/// </summary>
		public Event(
			Level _level,
			string _message,
			object _data,
			string _category,
			string _code,
			string _id)
        {
			timestamp = DateTime.Now;
			level = _level;
			message = _message;
			data = _data;
			category = _category;
			code = _code;
            id = _id;
            context = null;
		}

		/// <summary>
		/// Creates an Event object with the given arguments.
		/// </summary>
		public Event(
			DateTime _timestamp,
            Level _level,
			string _message,
			object _data,
			string _category,
			string _code,
			string _id)
        {
			timestamp = _timestamp;
			level = _level;
			message = _message;
			data = _data;
			category = _category;
			code = _code;
            id = _id;
            context = null;
		}

        /// <summary>
        /// If an event is passed to a String method, the event's
        /// ToString method will be called to determine what String to
        /// use.
        /// </summary>
        /// <remarks>
        /// <para>Event objects are formatted using 
        /// <see cref="Ascom.Everest.LogLib.Logging.EventFormatters.XMLEventFormatter">XML format</see>.
        /// </para>
        /// </remarks>
        /// <returns>the event as a string.</returns>
        /// <seealso cref="Ascom.Everest.LogLib.Logging.EventFormatters.XMLEventFormatter"/>
        public override string ToString()
        {
            return eventFormatter.Format(this);
        }
    }
}
