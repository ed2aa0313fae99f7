using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Common.Instrumentation;

namespace NORRIRA.Instrumentation.Route
{
    /// <summary>
    /// Formatter for creating the same counter names through on the instrumentation level.
    /// </summary>
    public class RoutePerformanceCounterNameFormatter : IPerformanceCounterNameFormatter
    {
        /// <summary>
        /// Creates the formatted name for performance counter.
        /// </summary>
        /// <param name="nameSuffix">Name suffix (name suffix must be unique in this category).</param>
        /// <returns>Performance counter name.</returns>
        public string CreateName(string nameSuffix)
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "{0} {1}",
                System.AppDomain.CurrentDomain.FriendlyName,
                nameSuffix);
        }
    }
}
