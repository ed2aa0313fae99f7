// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners): the base of custom
// listeners, and the flat file listener that appends formatted entries to a file.
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    /// <summary>
    /// Base class of the listeners that a configuration names by type; it carries the formatter the configuration gives it.
    /// </summary>
    public abstract class CustomTraceListener : TraceListener
    {
        public ILogFormatter Formatter { get; set; }
    }

    /// <summary>
    /// Appends each entry, formatted and between a header and a footer line, to a text file.
    /// </summary>
    public class FlatFileTraceListener : CustomTraceListener
    {
        private readonly string header;
        private readonly string footer;
        private readonly StreamWriter writer;

        public FlatFileTraceListener(string fileName, string header, string footer, ILogFormatter formatter)
        {
            string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);

            writer = new StreamWriter(new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)) { AutoFlush = true };
            this.header = header;
            this.footer = footer;
            Formatter = formatter;
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
                return;

            if (!string.IsNullOrEmpty(header))
                WriteLine(header);
            var logEntry = data as LogEntry;
            WriteLine(logEntry != null && Formatter != null ? Formatter.Format(logEntry) : Convert.ToString(data));
            if (!string.IsNullOrEmpty(footer))
                WriteLine(footer);
        }

        public override void Write(string message)
        {
            writer.Write(message);
        }

        public override void WriteLine(string message)
        {
            writer.WriteLine(message);
        }

        public override void Flush()
        {
            writer.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                writer.Dispose();
            base.Dispose(disposing);
        }
    }
}
