// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging): the log writer, its category
// sources and the static Logger facade. An entry goes to the sources of its categories (the "not processed" source when none
// matches, and the "all events" source), and each source passes it to its listeners when its switch level lets its severity through.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// A named trace source: a switch level and the listeners it writes to.
    /// </summary>
    public class LogSource : IDisposable
    {
        public LogSource(string name, IEnumerable<TraceListener> traceListeners, SourceLevels level)
        {
            Name = name;
            Listeners = traceListeners.ToList();
            Level = level;
        }

        public string Name { get; private set; }

        public SourceLevels Level { get; private set; }

        public IEnumerable<TraceListener> Listeners { get; private set; }

        public void TraceData(TraceEventType eventType, int id, LogEntry logEntry)
        {
            if (((int)Level & (int)eventType) == 0)
                return;

            var cache = new TraceEventCache();
            foreach (TraceListener listener in Listeners)
            {
                lock (listener)
                {
                    listener.TraceData(cache, Name, eventType, id, logEntry);
                    listener.Flush();
                }
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Writes log entries to the trace sources that their categories select.
    /// </summary>
    public class LogWriter : IDisposable
    {
        private readonly IDictionary<string, LogSource> traceSources;
        private readonly LogSource allEventsSource;
        private readonly LogSource notProcessedSource;
        private readonly LogSource errorsSource;
        private readonly bool tracingEnabled;

        public LogWriter(IDictionary<string, LogSource> traceSources, LogSource allEventsSource, LogSource notProcessedSource, LogSource errorsSource, bool tracingEnabled)
        {
            this.traceSources = traceSources;
            this.allEventsSource = allEventsSource;
            this.notProcessedSource = notProcessedSource;
            this.errorsSource = errorsSource;
            this.tracingEnabled = tracingEnabled;
        }

        public bool IsTracingEnabled()
        {
            return tracingEnabled;
        }

        public bool ShouldLog(LogEntry log)
        {
            return true;
        }

        public IEnumerable<LogSource> GetMatchingTraceSources(LogEntry logEntry)
        {
            var matching = new List<LogSource>();
            foreach (string category in logEntry.Categories ?? new string[0])
            {
                LogSource source;
                if (traceSources.TryGetValue(category, out source))
                    matching.Add(source);
            }

            if (matching.Count == 0 && notProcessedSource != null)
                matching.Add(notProcessedSource);
            if (allEventsSource != null)
                matching.Add(allEventsSource);
            return matching;
        }

        public void Write(LogEntry log)
        {
            if (!ShouldLog(log))
                return;

            foreach (LogSource source in GetMatchingTraceSources(log))
            {
                try
                {
                    source.TraceData(log.Severity, log.EventId, log);
                }
                catch (Exception ex)
                {
                    ReportError(ex, log);
                }
            }
        }

        private void ReportError(Exception ex, LogEntry log)
        {
            if (errorsSource == null)
                return;

            var error = new LogEntry(string.Format("Tracing to a listener failed: {0}{1}Entry: {2}", ex, Environment.NewLine, log.Message),
                new List<string>(), -1, 0, TraceEventType.Error, "Logging error", null);
            try
            {
                errorsSource.TraceData(TraceEventType.Error, 0, error);
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            foreach (TraceListener listener in traceSources.Values.Concat(new[] { allEventsSource, notProcessedSource, errorsSource })
                .Where(s => s != null).SelectMany(s => s.Listeners).Distinct())
            {
                listener.Dispose();
            }
        }
    }

    /// <summary>
    /// The static facade over the application's log writer.
    /// </summary>
    public static class Logger
    {
        private static readonly object sync = new object();
        private static LogWriter writer;

        public static LogWriter Writer
        {
            get
            {
                lock (sync)
                {
                    if (writer == null)
                        throw new InvalidOperationException("The log writer has not been set; call Logger.SetLogWriter first.");
                    return writer;
                }
            }
        }

        public static void SetLogWriter(LogWriter logWriter, bool throwIfSet = true)
        {
            lock (sync)
            {
                if (writer != null && throwIfSet)
                    throw new InvalidOperationException("The log writer is already set.");
                writer = logWriter;
            }
        }

        public static void Write(LogEntry log)
        {
            Writer.Write(log);
        }

        public static bool ShouldLog(LogEntry log)
        {
            return Writer.ShouldLog(log);
        }
    }
}
