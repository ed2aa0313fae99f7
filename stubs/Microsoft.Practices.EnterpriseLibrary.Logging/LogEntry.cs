// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging): the entry that is logged.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// A log message with its categories, severity and extended properties.
    /// </summary>
    [Serializable]
    public class LogEntry
    {
        public LogEntry()
        {
            Message = string.Empty;
            Title = string.Empty;
            Categories = new List<string>();
            Priority = -1;
            Severity = TraceEventType.Information;
            ExtendedProperties = new Dictionary<string, object>();
            TimeStamp = DateTime.UtcNow;
            MachineName = Environment.MachineName;
        }

        public LogEntry(object message, ICollection<string> categories, int priority, int eventId, TraceEventType severity, string title, IDictionary<string, object> properties)
            : this()
        {
            Message = message == null ? string.Empty : message.ToString();
            Categories = categories;
            Priority = priority;
            EventId = eventId;
            Severity = severity;
            Title = title;
            ExtendedProperties = properties ?? new Dictionary<string, object>();
        }

        public string Message { get; set; }

        public string Title { get; set; }

        public ICollection<string> Categories { get; set; }

        public int Priority { get; set; }

        public int EventId { get; set; }

        public TraceEventType Severity { get; set; }

        public IDictionary<string, object> ExtendedProperties { get; set; }

        public DateTime TimeStamp { get; set; }

        public string MachineName { get; set; }

        public string[] CategoriesStrings
        {
            get { return Categories == null ? new string[0] : Categories.ToArray(); }
        }

        public override string ToString()
        {
            return Message;
        }
    }
}
