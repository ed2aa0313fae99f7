using System.Globalization;
using System.Linq;
using NORRIRA.Core.Trace;

namespace NORRIRA.Mediator.Common
{
    /// <summary>
    /// Writes the mediator client's messages to the trace, under the security category.
    /// </summary>
    internal static class Logger
    {
        /// <summary>
        /// Writes <paramref name="message"/>; where it holds no place for them, the values follow it.
        /// </summary>
        internal static void Log(string message, params object[] values)
        {
            string text = message ?? string.Empty;
            if (values != null && values.Length > 0)
            {
                text = text.Contains("{0}")
                    ? string.Format(CultureInfo.InvariantCulture, text, values)
                    : text + " " + string.Join(" ", values.Select(value => value ?? "null"));
            }
            Tracer.Write(TraceCategory.Security, TraceEventType.Verbose, "{0}", text);
        }
    }
}
