using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NORRIRA.Configuration;
using NORRIRA.Core.Properties;

namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// Represents a mechanism logging messages and errors to the NORRIRA application. 
    /// </summary>
    /// <remarks>
    /// This class is not inheritable. 
    /// </remarks>
    public static class Tracer
    {
        /// <summary>
        /// Initializes static members of the Tracer class. 
        /// </summary>
        static Tracer()
        {
            LogWriterFactory factory = new LogWriterFactory();
            LogWriter logger = factory.Create();

            Logger.SetLogWriter(logger, true);

            // Load and cache the settings configuration section. 
            settingsSection = SettingsConfigurationSection.CreateConfigurationSection();
        }

        private static SettingsConfigurationSection settingsSection;

        /// <summary>
        /// Logs a message with the given category. 
        /// </summary>
        /// <param name="condition">Determines whether the trace has to be performed.</param>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">The string to write that is similar to a format.</param>
        public static void WriteIf(Boolean condition, TraceCategory category, TraceEventType severity, String format, params Object[] arguments)
        {
            if (condition)
                Write(category, severity, format, arguments);
        }

        /// <summary>
        /// Logs an event of the given category with no message (written from its callers, 149's Pinpoint menu).
        /// </summary>
        public static void Write(TraceCategory category, TraceEventType severity)
        {
            Write(category, severity, String.Empty);
        }

        /// <summary>
        /// Logs a message with the given category. 
        /// </summary>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">The string to write that is similar to a format.</param>
        public static void Write(TraceCategory category, TraceEventType severity, String format, params Object[] arguments)
        {
            try
            {
                // Create a log entry. 
                TraceEntry entry;

                entry = new TraceEntry();
                entry.Message = String.Format(CultureInfo.InvariantCulture, format, arguments);
                entry.Categories.Add(category.ToString());
                entry.Severity = (System.Diagnostics.TraceEventType)severity;

                Tracer.Write(entry);
            }
            catch (Exception ex)
            {
                Tracer.ReportTraceFailure(ex, format);
            }
        }

        public static void WriteIf(Boolean condition, TraceCategory category, TraceEventType severity, Int32 eventId, String format, params Object[] arguments) {
            if (condition)
                Write(category, severity, eventId, format, arguments);
        }
        /// <summary>
        /// Logs a message with the given category. 
        /// </summary>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="eventId">Event identifier</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">The string to write that is similar to a format.</param>
        public static void Write(TraceCategory category, TraceEventType severity, Int32 eventId, String format, params Object[] arguments) {
            try {
                // Create a log entry. 
                TraceEntry entry;

                entry = new TraceEntry();
                entry.Message = String.Format(CultureInfo.InvariantCulture, format, arguments);
                entry.Categories.Add(category.ToString());
                entry.Severity = (System.Diagnostics.TraceEventType) severity;
                entry.EventId = eventId;

                Tracer.Write(entry);
            }
            catch (Exception ex) {
                Tracer.ReportTraceFailure(ex, format);
            }
        }

        /// <summary>
        /// Logs a message with the given category. 
        /// </summary>
        /// <param name="condition">Determines whether the trace has to be performed.</param>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="properties">Set of task-specific, non-standard properties.</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">The string to write that is similar to a format.</param>
        public static void WriteIf(Boolean condition, TraceCategory category, TraceEventType severity, IDictionary<String, Object> properties, String format, params Object[] arguments)
        {
            if (condition) {
                Write(category, severity, properties, format, arguments);
                return;
            }
        }

        /// <summary>
        /// Logs a message with the given category. 
        /// </summary>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="properties">Set of task-specific, non-standard properties.</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">The string to write that is similar to a format.</param>
        public static void Write(TraceCategory category, TraceEventType severity, IDictionary<String, Object> properties, String format, params Object[] arguments)
        {
            try
            {
                // Create a log entry. 
                TraceEntry entry;

                entry = new TraceEntry();
                entry.Message = String.Format(CultureInfo.InvariantCulture, format, arguments);
                entry.Categories.Add(category.ToString());
                entry.ExtendedProperties = properties;
                entry.Severity = (System.Diagnostics.TraceEventType)severity;

                Tracer.Write(entry);
            }
            catch (Exception ex)
            {
                Tracer.ReportTraceFailure(ex, format);
            }
        }

        /// <summary>
        /// Writes a log entry to the error log. 
        /// </summary>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="deviceLabel">Device label</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">Message content.</param>
        public static void Write(TraceCategory category, TraceEventType severity, TraceLabel deviceLabel, String format, params Object[] arguments)
        {
            try
            {
                // Create a log entry. 
                TraceEntry entry;

                entry = new TraceEntry();
                entry.Message = String.Format(CultureInfo.InvariantCulture, format, arguments);
                entry.Categories.Add(category.ToString());

                entry.ExtendedProperties = new Dictionary<string, object>();

                if (deviceLabel != null)
                    entry.ExtendedProperties.Add(Resources.StringTracerServiceProviderLabel, deviceLabel.Content);

                entry.Severity = (System.Diagnostics.TraceEventType)severity;

                Tracer.Write(entry);
            }
            catch (Exception ex)
            {
                Tracer.ReportTraceFailure(ex, format);
            }
        }

        /// <summary>
        /// Writes a log entry to the error log. 
        /// </summary>
        /// <param name="category">The category of the message to log.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="serviceProviderLabel">Service provider label</param>
        /// <param name="serviceSessionIdentity">Service session identifier</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="arguments">Message content.</param>
        public static void Write(TraceCategory category, TraceEventType severity, TraceLabel serviceProviderLabel, Int32 serviceSessionIdentity, String format, params Object[] arguments)
        {
            try
            {
                // Create a log entry. 
                TraceEntry entry;

                entry = new TraceEntry()
                {
                    Message = String.Format(CultureInfo.InvariantCulture, format, arguments),
                    Severity = (System.Diagnostics.TraceEventType)severity,
                    ExtendedProperties = new Dictionary<string, object>()
                };
                entry.Categories.Add(category.ToString());

                entry.ServiceProviderLabel = serviceProviderLabel.Content;
                entry.ServiceSessionIdentity = serviceSessionIdentity;

                Tracer.Write(entry);
            }
            catch (Exception ex)
            {
                Tracer.ReportTraceFailure(ex, format);
            }
        }

        /// <summary>
        /// Logs a message with the given category. 
        /// </summary>
        /// <param name="condition">Determines whether the trace has to be performed.</param>
        /// <param name="log">Entry to log.</param>
        public static void WriteIf(Boolean condition, TraceEntry log) 
        {
            if (condition) 
                while (true) {
                    Write(log);
                    break;
                }
        }

        /// <summary>
        /// Defines an application domain method to forward a log entry to the provider. 
        /// </summary>
        private static Action<TraceEntry> appDomainLogForwareder = null;

        /// <summary>
        /// Sets an application domain log entry forwarder. This is useful in cases where you need to perform 
        /// task in a separate application domain, and forward the log entry to the provider. 
        /// </summary>
        /// <param name="forwarder">Provides the ability to forward a log entry via an application domain object.</param>
        public static void SetAppDomainLogForwareder(Action<TraceEntry> forwarder)
        {
            appDomainLogForwareder = forwarder;
        }

        /// <summary>
        /// Logs a message with the given log entry. 
        /// </summary>
        /// <param name="log">Entry to log.</param>
        public static void Write(TraceEntry log, Type tracerType = null)
        {
            // We need a local copy of the forwarder, because it can change while we are performing the task. 
            // Local allocation of the variable allow us to prevent a race condition. 
            Action<TraceEntry> forwareder = appDomainLogForwareder;

            if (log == null)
                throw new ArgumentNullException(Resources.StringTraceEntryNotNull);

            if (log.Categories == null)
                throw new ArgumentNullException(Resources.StringTracerCategoriesNotNull);

            if (log.Categories.Count == 0)
                throw new ArgumentException(Resources.StringTracerCategoryNotDefined);

            if (TracingEnabled && WillTrace(log))
            {
                // Gets the class and method name. If for any reason it failed to retrieve them, 
                // it skips adding extended properties. 
                if ((log.ExtendedProperties.ContainsKey(Resources.StringTracerClassName)
                    && log.ExtendedProperties.ContainsKey(Resources.StringTracerMethodName)) == false)
                {
                    String className;
                    String methodName;

                    if (GetExecutingMethodName(tracerType, out className, out methodName))
                    {
                        log.ExtendedProperties.Add(Resources.StringTracerClassName, className);
                        log.ExtendedProperties.Add(Resources.StringTracerMethodName, methodName);
                    }
                }
            }

            // We are done with all our work. 
            // If the application domain log entry forwarder is set, 
            // we forward our log entry to it. Otherwise, we simply log it directly. 
            if (forwareder == null) {
                Logger.Write(log);
                return;
            }
        
            forwareder(log);
            return;
        }

        /// <summary>
        /// Determines whether tracing enabled or disabled. 
        /// </summary>
        public static Boolean TracingEnabled
        {
            get
            {
                return Writer.IsTracingEnabled();
            }
        }

        /// <summary>
        /// Gets the log writer from the NORRIRA trace log. 
        /// </summary>
        internal static LogWriter Writer
        {
            get
            {
                return Logger.Writer;
            }
        }

        /// <summary>
        /// Determines where the logging target has been set. 
        /// </summary>
        /// <remarks>
        /// This method is thread safe. 
        /// </remarks>
        public static Boolean WillTrace(TraceEntry log)
        {
            return Logger.ShouldLog(log) && InternalWillTrace(log);
        }

        /// <summary>
        /// Determines where the logging target has been set. 
        /// </summary>
        /// <remarks>
        /// This method is not thread safe. 
        /// </remarks>
        public static Boolean WillTrace(TraceCategory category, TraceEventType severity)
        {
            TraceEntry log = new TraceEntry();

            log.Message = String.Empty;
            log.Categories.Add(category.ToString());
            log.Severity = (System.Diagnostics.TraceEventType)severity;

            return InternalWillTrace(log);
        }


        private static Boolean InternalWillTrace(LogEntry entry)
        {
            //This implementation will be done DISREGARDING the actual filter that may be applied.
            //It may or may not be correct to do it, but since the functionality will only be used for the trace log,
            //that may not even be an issue.
            IEnumerable<LogSource> sources = Logger.Writer.GetMatchingTraceSources(entry);

            return sources.Any(source => (((int)source.Level & (int)entry.Severity) != 0));
        }

        /// <summary>
        /// Creates an error entry when a failure to trace has been occurred.
        /// </summary>
        private static void ReportTraceFailure(Exception e, String format)
        {
            TraceEntry log;
            log = new TraceEntry();

            log.Message = String.Format(CultureInfo.InvariantCulture, Resources.StringTracerExceptionMessage, format, e);
            log.Categories.Add(TraceCategory.Core.ToString());
            log.ExtendedProperties = new Dictionary<string, object>();
            log.Severity = System.Diagnostics.TraceEventType.Error;

            Logger.Write(log);
        }

        /// <summary>
        /// Gets the method that reads this property. 
        /// </summary>
        public static MethodBase CurrentMethodBase
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return new StackFrame(1, false).GetMethod(); }
        }

        /// <summary>
        /// Gets the name of the executing method that creates a TraceEntry object. 
        /// </summary>
        private static Boolean GetExecutingMethodName(Type tracerType, out String className, out String methodName)
        {
            className = String.Empty;
            methodName = String.Empty;

            StackTrace st;

            st = new StackTrace(false);

            for (Int32 i = 0; i < st.FrameCount; i++)
            {
                StackFrame frame;
                MethodBase method;

                // Gets the current frame. 
                frame = st.GetFrame(i);
                method = frame.GetMethod();

                // Make sure we are not getting method info from the trace structure or 
                // from the other libraries. 
                if (method.DeclaringType == null)
                    continue;

                // If a tracerType is defined, the methods of that type are skipped as well. 
                if (tracerType != null && method.DeclaringType == tracerType)
                    continue;

                // We take the first method it encounters, which is not included in the NORRIRA tracer class. 
                if (method.DeclaringType == typeof(Tracer))
                    continue;

                if (method.Name.StartsWith(Resources.StringTracerCompilerGeneratedIndicator, StringComparison.Ordinal))
                    continue;

                // Successfully found the executing method that created the TraceEntry object. 
                className = method.DeclaringType.FullName;
                methodName = method.Name;

                return true;
            }

            return false;
        }
    }
}
