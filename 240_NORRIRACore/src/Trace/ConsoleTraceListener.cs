namespace NORRIRA.Core.Trace
{
    using System;
    using System.Diagnostics;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

    /// <summary>
    /// The mechanism to write traces to the console
    /// </summary>
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class ConsoleTraceListener : BaseTraceListener
    {
        /// <summary>
        /// Writes a trace message 
        /// </summary>
        /// <param name="message">The message to write.</param>
        public override void Write(string message)
        {
            Console.Out.Write(message);
        }
        
        /// <summary>
        /// Writes a trace message and new Line
        /// </summary>
        public override void WriteLine(string message)
        {
            Console.Out.WriteLine(message);
        }

        /// <summary>
        /// Start tracing a message with different colored text and highlighting for Warnings and Errors
        /// </summary>
        protected override void StartTrace(TraceEventType eventType)
        {
            switch (eventType)
            {
                case TraceEventType.Critical:
                case TraceEventType.Error:
                    Console.ForegroundColor = ConsoleColor.Red;
                    break;

                case TraceEventType.Warning:
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    break;

                case TraceEventType.Verbose:
                    Console.ForegroundColor = ConsoleColor.DarkGray;
                    break;

                default:
                    Console.ResetColor();
                    break;
            }
        }

        /// <summary>
        /// Stop tracing a message with different colored text and highlighting for Warnings and Errors
        /// </summary>
        protected override void EndTrace()
        {
            Console.ResetColor();
        }
    }
}
