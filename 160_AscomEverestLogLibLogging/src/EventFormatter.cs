using System;
using System.Text;
using Ascom.Everest.LogLib.Logging.Common;
using Ascom.Everest.LogLib.Logging.DataFormatters;

namespace Ascom.Everest.LogLib.Logging
{
	/// <summary>
	/// <para>EventFormatter deals with how the event is written.  For example,
	/// some EventFormatters may write events as XML while others might write
	/// events in some propreitary event format.</para>
	/// </summary>
	public abstract class EventFormatter
	{
		//various time zones

        private static string timeZone = Constants.ISO_8601_TIME_ZONE;
        private static string daylightSavingsTimeZone = Constants.ISO_8601_DAYLIGHT_SAVINGS_TIME_ZONE;
		

		//reference to the logger this formatter is being used by

		private Logger logger;
		
		//event data

		protected DataFormatter dataFormatter;
		protected string prefix;
		protected string suffix;

		protected Encoding encoding = Encoding.UTF8;

		protected object monitor = new object();

		/// <summary>
		/// Constructor
		/// </summary>
		protected EventFormatter()
        {
        }

		/// <summary>
		/// The method used to format an individual event.
		/// </summary>
		/// <param name="_event">The event to be formatted.</param>
		/// <returns>a formatted version of the log event.</returns>
		public abstract string Format(Event _event);

        /// <summary>
        /// The DataFormatter used by this EventFormatter 
        /// to format the data that is associated with 
        /// an event.
        /// </summary>
        /// <example>
        /// <para>The following is an example of how DataFormatter might be used:</para>
        /// <code>
        /// BasicEventFormatter eventFormatter = new BasicEventFormatter();
        /// DataFormatter dataFormatter = new XMLDataFormatter();
        /// eventFormatter.DataFormatter = dataFormatter;
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown if value is
        /// null.</exception>
        public DataFormatter DataFormatter
        {
            get
            {
                return dataFormatter;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The copy is made before validation and locking. The caller's instance is never
                // stored, and UpdateDataFormatter sees only the copy.
                DataFormatter df = value.Copy();
                lock (monitor)
                {
                    if (UpdateDataFormatter(df))
                    {
                        dataFormatter = df;
                    }
                    else
                    {
                        // When rejected, the previous data formatter stays in place.
                        throw new ArgumentException(
                            "Invalid data formatter");
                    }
                }
            }
        }

		/// <summary>
		/// <para>A string that should be displayed at the start of each event log.</para>
		/// <para>The prefix can be used to display arbitrary text at the start of an
		/// event log message.  This could be useful as a part of a debugging output
		/// mechanism for developers.  For example, if you were logging event messages
        /// to a web page, you could use this string to add HTML markup to color events
		/// as the event logs appear.
        /// </para>
		/// </summary>
		public string Prefix
        {
			get { return prefix; }
			set
			{
                lock (monitor)
                {
				    // The hook runs under the lock while prefix still holds the old value, and it
				    // receives the new one as its argument. The same holds for the suffix and
				    // encoding hooks.
				    if (UpdatePrefix(value))
				    {
				    	prefix = value;
				    }
				    else
				    {
				    	// A rejected prefix or suffix raises ApplicationException, not
				    	// ArgumentException.
				    	throw new ApplicationException(
				    		"Invalid operation");
				    }
                }
			}
		}

		/// <summary>
        /// <para>A method called when the prefix is updated.</para>
        /// </summary>
        /// <param name="newPrefix">The new prefix value.</param>
		/// <returns>true if the prefix value is allowed to change, 
        /// and false otherwise.
        /// </returns>
		protected virtual bool UpdatePrefix(string _newPrefix)
        {
			return true;
		}

		/// <summary>
		/// <para>A string that should be displayed at the end of each event log.</para>
		/// <para>The suffix can be used to display arbitrary text at the end of an
		/// event log message.  This could be useful as a part of a debugging output 
		/// mechanism for developers. For example, if you were logging event messages to a 
		/// web page, you could use this string to add HTML markup to color events as the 
        /// event logs appear.
		/// </para>
		/// </summary>
		public string Suffix
        {
			get { return suffix; }
			set
            {
                lock (monitor)
                {
				    if (UpdateSuffix(value))
				    {
					    suffix = value;
				    }
				    else
				    {
					    throw new ApplicationException(
						    "Invalid operation");
				    }
                }
			}
		}

		/// <summary>
        /// <para>A method called when the suffix is updated.</para>
        /// </summary>
        /// <param name="newSuffix">The new suffix value.</param>
		/// <returns>true if the suffix value is allowed to change, 
        /// and false otherwise.</returns>
		protected virtual bool UpdateSuffix(string _newSuffix)
        {
			return true;
		}

		/// <summary>
		/// <para>A method called when the data formatter is updated</para>
		/// </summary>
		/// <param name="_newDataFormatter">The candidate data formatter</param>
        /// <returns>true if the data formatter value is allowed to change, 
        /// and false otherwise.</returns>
		protected virtual bool UpdateDataFormatter(
			DataFormatter _newDataFormatter)
        {
			return true;
		}

		/// <summary>
		/// Returns the string to be placed at the start of an entire
		/// event list.
		/// </summary>
		public virtual string GetEventListHeader()
        {
			return null;
		}

		/// <summary>
		/// Returns the string to be placed at the end of an entire
		/// event list.
		/// </summary>
		public virtual string GetEventListFooter()
        {
			return null;
		}

		/// <summary>
		/// Initializes the EventFormatter (if needed).
		/// </summary>
		public virtual void Initialize()
        {
		}

		/// <summary>
		/// <para>The Encoding to use when streaming one event log as a byte array.</para>
		/// <para>By default, this is UTF-8 encoding but it can be changed to any other 
		/// encoding technique by setting the Encoding object.</para>
		/// </summary>
		/// <seealso cref="System.Text.Encoding"/>
		/// <exception cref="ArgumentNullException">Thrown if an attempt is made
        /// to set this property to null.</exception>
        /// <exception cref="ArgumentException">Thrown if the new Encoding value
        /// is not supported.</exception>
		public Encoding Encoding
        {
			get { return encoding; }
			set
            {
				if (value == null) {
					throw new ArgumentNullException();
				}
                lock(monitor)
                {
				    if (!UpdateEncoding(value))
				    {
					    throw new ArgumentException(
						    "Invalid encoding");
				    }
				    // dataFormatter must already be set here, or this throws
				    // NullReferenceException. Afterwards, the data formatter carries the same
				    // encoding as this formatter.
				    dataFormatter.Encoding = encoding;
				    encoding = value;
					dataFormatter.Encoding = encoding;
                }
			}
		}

		/// <summary>
        /// <para>A method called when the encoding is updated.</para>
        /// <para>This method can be used in a derived class
        /// to force the EventFormatter to use changes in Encoding
        /// only if they are allowed.</para>
        /// </summary>
        /// <param name="newEncoding">The new encoding value.</param>
		/// <returns>true if the Encoding value is allowed to change, 
        /// and false otherwise.</returns>
		protected virtual bool UpdateEncoding(Encoding _newEncoding)
        {
			return true;
		}

		/// <summary>
		/// Write-only. Null is ignored, the first non-null logger is bound, and any later non-null
		/// assignment throws, so one instance serves only one logger.
		/// </summary>
		public Logger Logger
        {
			/* don't provide a getter... */
			set
            {
				// The check and the assignment happen under the lock, so two concurrent
				// assignments cannot both bind.
				lock(monitor)
                {
					if (value == null)
					{
						return;
					}
					if (logger != null)
					{
						throw new InvalidOperationException(
							"An EventFormatter instance can only be used with one logger."
							+ "  (Try using Copy() to create a deep copy)");
					}
					logger = value;
				}
			}
		}
		
		//time zone utilities

		protected static string GetLocalTimeZone(int month, int day)
		{
			//pseudo-smart determination of daylight savings vs. standard time using the 
			//month and day
			switch (month)
			{
				// Returns daylightSavingsTimeZone for January to March, April 1 to 2, October 30
				// to 31, and November to December. All other days return timeZone, as does a month
				// outside 1 to 12. For example, month 4 with day 3 gives timeZone.
				case 1:
				case 2:
				case 3: return daylightSavingsTimeZone;

				case 4:
					if ( day > 2 )
					{
						return timeZone;
					}
					else
					{
						return daylightSavingsTimeZone;
					}

				case 5:
				case 6:
				case 7:
				case 8:
				case 9: return timeZone; 

				case 10:
					if ( day < 30 )
					{
						return timeZone;
					}
					else
					{
						return daylightSavingsTimeZone;
					}

				case 11:
				case 12: return daylightSavingsTimeZone;
			}
			return timeZone;
		}
	}
}
