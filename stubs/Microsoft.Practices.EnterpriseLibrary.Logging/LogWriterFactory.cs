// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging): builds the log writer from the
// loggingConfiguration section of a configuration source (the application's .config file by default).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// Creates a <see cref="LogWriter"/> from configuration. Without a loggingConfiguration section the writer has no sources
    /// and writes nothing.
    /// </summary>
    public class LogWriterFactory
    {
        private static readonly string[] ListenerKeys = { "name", "type", "listenerDataType", "fileName", "header", "footer", "formatter", "filter", "traceOutputOptions" };
        private readonly IConfigurationSource configurationSource;

        public LogWriterFactory()
            : this(ConfigurationSourceFactory.Create())
        {
        }

        public LogWriterFactory(IConfigurationSource configurationSource)
        {
            this.configurationSource = configurationSource;
        }

        public LogWriter Create()
        {
            var settings = configurationSource.GetSection(LoggingSettings.SectionName) as LoggingSettings;
            XElement root = settings == null ? null : settings.Element;
            if (root == null)
                return new LogWriter(new Dictionary<string, LogSource>(), null, null, null, true);

            var formatters = Children(root.Element("formatters"), "add").ToDictionary(e => (string)e.Attribute("name"), CreateFormatter);
            var listeners = Children(root.Element("listeners"), "add").ToDictionary(e => (string)e.Attribute("name"), e => CreateListener(e, formatters));

            var sources = Children(root.Element("categorySources"), "add").ToDictionary(e => (string)e.Attribute("name"), e => CreateSource(e, listeners));
            XElement special = root.Element("specialSources");
            return new LogWriter(
                sources,
                CreateSource(special == null ? null : special.Element("allEvents"), listeners),
                CreateSource(special == null ? null : special.Element("notProcessed"), listeners),
                CreateSource(special == null ? null : special.Element("errors"), listeners),
                (bool?)root.Attribute("tracingEnabled") ?? true);
        }

        private static IEnumerable<XElement> Children(XElement parent, string name)
        {
            return parent == null ? Enumerable.Empty<XElement>() : parent.Elements(name);
        }

        private static LogSource CreateSource(XElement element, IDictionary<string, TraceListener> listeners)
        {
            if (element == null)
                return null;

            var level = (SourceLevels)Enum.Parse(typeof(SourceLevels), (string)element.Attribute("switchValue") ?? "All", true);
            return new LogSource((string)element.Attribute("name"), Children(element.Element("listeners"), "add").Select(l => listeners[(string)l.Attribute("name")]), level);
        }

        private static ILogFormatter CreateFormatter(XElement element)
        {
            string typeName = (string)element.Attribute("type");
            string template = (string)element.Attribute("template");
            Type type = string.IsNullOrEmpty(typeName) ? typeof(TextFormatter) : Type.GetType(typeName, true);

            var attributes = new NameValueCollection();
            foreach (XAttribute attribute in element.Attributes().Where(a => a.Name != "name" && a.Name != "type"))
                attributes[attribute.Name.LocalName] = attribute.Value;

            if (type.GetConstructor(new[] { typeof(NameValueCollection) }) != null)
                return (ILogFormatter)Activator.CreateInstance(type, attributes);
            if (template != null && type.GetConstructor(new[] { typeof(string) }) != null)
                return (ILogFormatter)Activator.CreateInstance(type, template);
            return (ILogFormatter)Activator.CreateInstance(type);
        }

        private static TraceListener CreateListener(XElement element, IDictionary<string, ILogFormatter> formatters)
        {
            string typeName = (string)element.Attribute("type");
            string dataTypeName = (string)element.Attribute("listenerDataType");
            Type listenerType = string.IsNullOrEmpty(typeName) ? typeof(FlatFileTraceListener) : Type.GetType(typeName, true);
            Type dataType = string.IsNullOrEmpty(dataTypeName) ? null : Type.GetType(dataTypeName, true);

            string formatterName = (string)element.Attribute("formatter");
            ILogFormatter formatter = string.IsNullOrEmpty(formatterName) ? null : formatters[formatterName];

            TraceListener listener;
            if ((dataType != null && typeof(FlatFileTraceListenerData).IsAssignableFrom(dataType)) || listenerType == typeof(FlatFileTraceListener))
            {
                var data = (FlatFileTraceListenerData)Activator.CreateInstance(dataType ?? typeof(FlatFileTraceListenerData));
                data.Name = (string)element.Attribute("name");
                data.Formatter = formatterName;
                data.FileName = (string)element.Attribute("fileName") ?? data.FileName;
                data.Header = (string)element.Attribute("header") ?? data.Header;
                data.Footer = (string)element.Attribute("footer") ?? data.Footer;
                data.Init();
                listener = new FlatFileTraceListener(data.FileName, data.Header, data.Footer, formatter);
            }
            else
            {
                listener = (TraceListener)Activator.CreateInstance(listenerType);
                var custom = listener as CustomTraceListener;
                if (custom != null)
                    custom.Formatter = formatter;
                foreach (XAttribute attribute in element.Attributes().Where(a => !ListenerKeys.Contains(a.Name.LocalName)))
                    listener.Attributes[attribute.Name.LocalName] = attribute.Value;
            }

            listener.Name = (string)element.Attribute("name");
            string filter = (string)element.Attribute("filter");
            if (!string.IsNullOrEmpty(filter))
                listener.Filter = new EventTypeFilter((SourceLevels)Enum.Parse(typeof(SourceLevels), filter, true));
            return listener;
        }
    }
}
