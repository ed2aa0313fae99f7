using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// This static class provides methods to extends the functionalities provided by the type <see cref="KpiMethodValue"/>.
    /// </summary>
    public static class ExtendsKpiMethodValue
    {
        /// <summary>
        /// Collection used to read string values from the Enum type <see cref="KpiMethodValue"/>.
        /// </summary>
        private static Dictionary<KpiMethodValue, string> KpiMethodValueStrings;

        /// <summary>
        /// Returns the string value for the given enum value.
        /// </summary>
        /// <param name="value">The type to be used.</param>
        /// <returns>The string presentation or string.Empty if value was not found in the collection.</returns>
        public static string StringValue(this KpiMethodValue value)
        {
            string result;
            KpiMethodValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsKpiMethodValue"/> class.
        /// </summary>
        static ExtendsKpiMethodValue()
        {
            // Fill the reader values collection
            KpiMethodValueStrings = new Dictionary<KpiMethodValue, string>
            {
                { KpiMethodValue.MethodA, "A" }, { KpiMethodValue.MethodB, "B" }
            };
        }
    }
}
