using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Properties;

namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// Specific trace entry, which contains a message and category for logging to the error log. 
    /// It is defined as .NET serializable type in order to be able to transmit it via an application domain boundry. 
    /// </summary>
    [Serializable]
    public class TraceEntry : LogEntry
    {
        /// <summary>
        /// Initializes a new instance of the TraceEntry class. 
        /// </summary>
        public TraceEntry() : base() { }

        /// <summary>
        /// Initializes a new instance of the TraceEntry class with its content, under one category.
        /// </summary>
        public TraceEntry(object message, TraceCategory category, TracePriority priority, int eventId, TraceEventType severity, string title, IDictionary<string, object> properties)
            : base(message, Convert(new[] { category }), (int)priority, eventId, (System.Diagnostics.TraceEventType)severity, title, properties) { }

        /// <summary>
        /// Gets or sets the service provider label.
        /// </summary>
        public string ServiceProviderLabel
        {
            get
            {
                string key = Resources.StringTracerServiceProviderLabel;
                object value;

                if (this.ExtendedProperties.TryGetValue(key, out value))
                    return (string)value;

                return String.Empty;
            }

            set
            {
                string key = Resources.StringTracerServiceProviderLabel;
                this.ExtendedProperties[key] = value;
            }
        }

        /// <summary>
        /// Gets or sets the service session identity.
        /// </summary>
        public int ServiceSessionIdentity
        {
            get
            {
                string key = Resources.StringTracerServiceSessionIdentity;
                object value;

                if (this.ExtendedProperties.TryGetValue(key, out value))
                    return (int)value;

                return 0;
            }

            set
            {
                string key = Resources.StringTracerServiceSessionIdentity;
                this.ExtendedProperties[key] = value;
            }
        }

        /// <summary>
        /// Returns a collection of log categories. If the given collection is null, 
        /// it throws an ArgumentNullException. 
        /// </summary>
        private static ICollection<string> Convert(ICollection<TraceCategory> categories)
        {
            if (categories == null)
                throw new ArgumentNullException(Resources.StringTracerCategoriesNotNull);

            return categories.Select<TraceCategory, string>(cat => cat.ToString()).ToList<string>();
        }
    }
}
