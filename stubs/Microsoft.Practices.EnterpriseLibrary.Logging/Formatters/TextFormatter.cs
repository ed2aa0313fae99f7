// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.Logging.Formatters): formats a log entry by a
// template of {token} and {token(parameter)} placeholders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public delegate string Formatter<T>(T instance);

    public delegate Formatter<T> ParameterizedFormatterFactory<T>(string parameter);

    /// <summary>
    /// Makes the formatter of one token from the token's parameter (empty when it has none).
    /// </summary>
    public delegate Formatter<T> TokenHandler<T>(string parameter);

    /// <summary>
    /// Formats a log entry to a string.
    /// </summary>
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }

    /// <summary>
    /// Formats instances of <typeparamref name="T"/> by a template whose tokens are looked up in a table of token handlers;
    /// text that is not a known token is copied as it is.
    /// </summary>
    public class GenericTextFormatter<T>
    {
        private static readonly Regex TokenRegex = new Regex(@"\{(?<name>[A-Za-z]+)(\((?<parameter>[^)]*)\))?\}", RegexOptions.Compiled);
        private readonly List<Formatter<T>> parts = new List<Formatter<T>>();

        public GenericTextFormatter(string template, IDictionary<string, TokenHandler<T>> tokenHandlers)
        {
            int index = 0;
            foreach (Match match in TokenRegex.Matches(template ?? string.Empty))
            {
                TokenHandler<T> handler;
                if (!tokenHandlers.TryGetValue(match.Groups["name"].Value.ToLowerInvariant(), out handler))
                    continue;

                string literal = template.Substring(index, match.Index - index);
                parts.Add(instance => literal);
                parts.Add(handler(match.Groups["parameter"].Value));
                index = match.Index + match.Length;
            }

            string rest = (template ?? string.Empty).Substring(index);
            parts.Add(instance => rest);
        }

        public string Format(T instance)
        {
            var builder = new StringBuilder();
            foreach (Formatter<T> part in parts)
                builder.Append(part(instance));
            return builder.ToString();
        }

        public static TokenHandler<T> CreateSimpleTokenHandler(Formatter<T> formatter)
        {
            return parameter => formatter;
        }

        public static TokenHandler<T> CreateParameterizedTokenHandler(ParameterizedFormatterFactory<T> formatterFactory)
        {
            return parameter => formatterFactory(parameter);
        }
    }

    /// <summary>
    /// Formats log entries by a template.
    /// </summary>
    public class TextFormatter : ILogFormatter
    {
        public const string DefaultTemplate = "Timestamp: {timestamp}{newline}Message: {message}{newline}Category: {category}{newline}Priority: {priority}{newline}EventId: {eventid}{newline}Severity: {severity}{newline}Title:{title}{newline}Machine: {machine}{newline}Extended Properties: {dictionary({key} - {value}{newline})}";

        private readonly GenericTextFormatter<LogEntry> formatter;

        public TextFormatter()
            : this(DefaultTemplate)
        {
        }

        public TextFormatter(string template)
            : this(template, null)
        {
        }

        public TextFormatter(string template, IDictionary<string, TokenHandler<LogEntry>> extraTokenHandlers)
        {
            Template = string.IsNullOrEmpty(template) ? DefaultTemplate : template;
            var handlers = new Dictionary<string, TokenHandler<LogEntry>>
            {
                { "newline", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => Environment.NewLine) },
                { "tab", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => "\t") },
                { "message", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => e.Message) },
                { "title", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => e.Title) },
                { "category", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => string.Join(", ", e.CategoriesStrings)) },
                { "priority", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => e.Priority.ToString(CultureInfo.InvariantCulture)) },
                { "eventid", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => e.EventId.ToString(CultureInfo.InvariantCulture)) },
                { "severity", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => e.Severity.ToString()) },
                { "machine", GenericTextFormatter<LogEntry>.CreateSimpleTokenHandler(e => e.MachineName) },
                { "timestamp", GenericTextFormatter<LogEntry>.CreateParameterizedTokenHandler(FormatTimestamp) },
                { "property", GenericTextFormatter<LogEntry>.CreateParameterizedTokenHandler(FormatProperty) },
                { "keyvalue", GenericTextFormatter<LogEntry>.CreateParameterizedTokenHandler(FormatProperty) },
                { "dictionary", GenericTextFormatter<LogEntry>.CreateParameterizedTokenHandler(FormatDictionary) },
            };
            if (extraTokenHandlers != null)
            {
                foreach (KeyValuePair<string, TokenHandler<LogEntry>> handler in extraTokenHandlers)
                    handlers[handler.Key] = handler.Value;
            }

            formatter = new GenericTextFormatter<LogEntry>(Template, handlers);
        }

        public string Template { get; private set; }

        public virtual string Format(LogEntry log)
        {
            return formatter.Format(log);
        }

        private static Formatter<LogEntry> FormatTimestamp(string parameter)
        {
            bool local = parameter.StartsWith("local", StringComparison.OrdinalIgnoreCase);
            string format = local ? parameter.Substring(5).TrimStart(':') : parameter;
            return e =>
            {
                DateTime time = local ? e.TimeStamp.ToLocalTime() : e.TimeStamp;
                return string.IsNullOrEmpty(format) ? time.ToString(CultureInfo.CurrentCulture) : time.ToString(format, CultureInfo.CurrentCulture);
            };
        }

        private static Formatter<LogEntry> FormatProperty(string key)
        {
            return e =>
            {
                object value;
                return e.ExtendedProperties != null && e.ExtendedProperties.TryGetValue(key, out value) && value != null ? value.ToString() : string.Empty;
            };
        }

        private static Formatter<LogEntry> FormatDictionary(string itemTemplate)
        {
            return e => string.Concat((e.ExtendedProperties ?? new Dictionary<string, object>())
                .Select(p => itemTemplate.Replace("{key}", p.Key).Replace("{value}", Convert.ToString(p.Value, CultureInfo.CurrentCulture)).Replace("{newline}", Environment.NewLine)));
        }
    }
}
