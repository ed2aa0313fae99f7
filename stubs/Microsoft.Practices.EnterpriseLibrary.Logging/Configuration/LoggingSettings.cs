// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging.Configuration): the
// loggingConfiguration section (listeners, formatters, category sources, special sources) and the listener data types
// that configurations name.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    /// <summary>
    /// The loggingConfiguration section, kept as the XML it was read from.
    /// </summary>
    public class LoggingSettings : SerializableConfigurationSection
    {
        public const string SectionName = "loggingConfiguration";

        internal XElement Element { get; private set; }

        protected override void DeserializeSection(XmlReader reader)
        {
            Element = XElement.Load(reader);
        }
    }

    /// <summary>
    /// Configuration of a listener: its name, the formatter it uses and its other attributes.
    /// </summary>
    public class TraceListenerData
    {
        public TraceListenerData()
        {
            Attributes = new NameValueCollection();
        }

        public string Name { get; set; }

        public string Formatter { get; set; }

        public NameValueCollection Attributes { get; private set; }

        /// <summary>
        /// Completes the data once the configuration has been read into it.
        /// </summary>
        protected internal virtual void Init()
        {
        }
    }

    /// <summary>
    /// Configuration of a listener given by its type.
    /// </summary>
    public class CustomTraceListenerData : TraceListenerData
    {
    }

    /// <summary>
    /// Configuration of a formatter given by its type.
    /// </summary>
    public class CustomFormatterData
    {
    }

    /// <summary>
    /// Configuration of a flat file listener.
    /// </summary>
    public class FlatFileTraceListenerData : TraceListenerData
    {
        public FlatFileTraceListenerData()
        {
            FileName = "trace.log";
            Header = "----------------------------------------";
            Footer = "----------------------------------------";
        }

        public string FileName { get; set; }

        public string Header { get; set; }

        public string Footer { get; set; }
    }
}
