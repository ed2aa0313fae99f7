namespace NORRIRA.Core.Trace
{
    using System.Diagnostics;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Logging;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

    /// <summary>
    /// Defines a custom <see cref="BaseTraceListener"/> to redirect trace messages to 
    /// the debugger console output.
    /// </summary>
    /// <remarks>
    /// This listener is just available to use in debug target.
    /// </remarks>    
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class DebugTraceListener : BaseTraceListener
    {
        #region Initializers
        /// <summary>
        /// Initializes a new instance of the <see cref="DebugTraceListener"/> class.
        /// </summary>
        public DebugTraceListener()
        {
        }
        #endregion

        #region Listener Methods
        /// <summary>
        /// Writes a message to the debugger console output.
        /// </summary>
        /// <param name="message">The message to print in debugger console.</param>
        public override void Write(string message)
        {
            Debug.Write(message);
        }

        /// <summary>
        /// Writes a message to the debugger console output and terminates the line.
        /// </summary>
        /// <param name="message">The message to print in debugger console.</param>
        public override void WriteLine(string message)
        {
            Debug.WriteLine(message);
        }

        /// <summary>
        /// Starts the logging of a new entry. This method will check if an exception
        /// should be thrown or the debugger should be stopped.
        /// </summary>
        /// <param name="eventType">The type to use to identify the event.</param>
        protected override void StartTrace(TraceEventType eventType)
        {
            if ((eventType == TraceEventType.Critical && BreakAtCritical) ||
                (eventType == TraceEventType.Error && BreakAtError))
            {
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
            }
        }
        #endregion
    }
}
