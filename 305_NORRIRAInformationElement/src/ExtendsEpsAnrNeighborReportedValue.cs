namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    /// <summary>
    /// The possible EpsAnrNeighborReported values.
    /// </summary>
    public static class ExtendsEpsAnrNeighborReportedValue
    {
        /// <summary>
        /// The lookup table.
        /// </summary>
        private static readonly Dictionary<EpsAnrNeighborReportedValue, string> LookupTable;

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsEpsAnrNeighborReportedValue"/> class.
        /// </summary>
        static ExtendsEpsAnrNeighborReportedValue()
        {
            LookupTable = new Dictionary<EpsAnrNeighborReportedValue, string>()
            {
                { EpsAnrNeighborReportedValue.Interfrequency, "Inter-Frequency" },
                { EpsAnrNeighborReportedValue.Intrafrequency, "Intra-Frequency" },
                { EpsAnrNeighborReportedValue.Interrat, "Inter-RAT" }
            };
        }

        /// <summary>
        /// Gets the string value of a given EpsAnrNeighborReportedValue.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <returns>The string value associated with the given value.</returns>
        public static string StringValue(this EpsAnrNeighborReportedValue value)
        {
            string result;
            LookupTable.TryGetValue(value, out result);
            return result ?? string.Empty;
        }
    }
}
