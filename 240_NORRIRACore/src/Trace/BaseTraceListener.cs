namespace NORRIRA.Core.Trace
{
    using System;
    using System.Diagnostics;
    using Microsoft.Practices.EnterpriseLibrary.Logging;
    using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

    
    /// <summary>
    /// Serves as the base class for NORRIRA trace listeners.
    /// </summary>
    public abstract class BaseTraceListener 
        : CustomTraceListener
    {
        /// <summary>
        /// Allow access to configure whether any critical errors trigger a break into the debugeer.
        /// </summary>
        /// <returns>true if the debugger should break at a critical error</returns>
        public static bool BreakAtCritical
        {
            get { return breakAtCritical; }
            set { breakAtCritical = value; }
        }

        /// <summary>
        /// Allow access to configure whether any errors trigger a break into the debugeer.
        /// </summary>
        /// <returns>true if the debugger should break at an error.</returns>
        public static bool BreakAtError
        {
            get { return breakAtError; }
            set { breakAtError = value; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static BaseTraceListener()
        {
            BreakAtCritical = true;
            BreakAtError = true;
        }
        
        /// <summary>
        /// Writes the specified formatted data to the listener.
        /// </summary>
        /// <param name="eventCache">The trace event cache.</param>
        /// <param name="source">The trace source name.</param>
        /// <param name="eventType">The severity of the event.</param>
        /// <param name="id">The event identifier.</param>
        /// <param name="data">The data to write.</param>
        public override void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
        {
            if (data == null) throw new ArgumentNullException("data");

            if ((Filter == null) || Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
            {
                try
                {
                    var logEntry = data as LogEntry;
                    StartTrace((TraceEventType)eventType);
                    if (logEntry != null && Formatter != null)
                    {
                        WriteLine(Formatter.Format(logEntry));
                    }
                    else
                    {
                        WriteLine(data.ToString());
                    }
                }
                finally
                {
                    EndTrace();
                }
            }
        }

        /// <summary>
        /// Optional code executed after the trace output.
        /// </summary>
        protected virtual void EndTrace()
        {
        }

        /// <summary>
        /// The protected constructor for the class.
        /// </summary>
        protected BaseTraceListener()
        {
        }
        
        /// <summary>
        /// Optional code executed before the trace output.
        /// </summary>
        /// <param name="eventType">The severity of the event being traced.</param>
        protected virtual void StartTrace(TraceEventType eventType)
        {
        }

        private static bool breakAtCritical;
        private static bool breakAtError;
    }
}
