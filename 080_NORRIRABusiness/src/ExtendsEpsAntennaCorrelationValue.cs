using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
    /// <summary>
    /// Originating Spec.: 3GPP TS 36.306 3GPP TSG RAN E-UTRA UE Radio Access Capabilities 
    /// Section: 4.1 E-UTRA radio access capabilities parameters
    /// </summary>
    public static class ExtendsEpsAntennaCorrelationValue
    {
        private static Dictionary<EpsAntennaCorrelationValue, string> lookupTable;

        /// <summary>
        /// Converts an EpsAntennaCorrelationValue to its String equivalent.
        /// </summary>
        /// <param name="value">The UE's antenna correlation value.</param>
        /// <returns>A string that represents the UE's antenna correlation value.</returns>
        public static string StringValue(this EpsAntennaCorrelationValue value)
        {
            string stringValue;

            lookupTable.TryGetValue(value, out stringValue);

            return stringValue ?? string.Empty;
        }

        /// <summary>
        /// The static ctor of the ExtendsEpsAntennaCorrelationValue class.
        /// </summary>
        static ExtendsEpsAntennaCorrelationValue()
        {
            Dictionary<EpsAntennaCorrelationValue, string> dictionaryEpsAntennaCorrelationValue = new Dictionary<EpsAntennaCorrelationValue, string>()
            {
                { EpsAntennaCorrelationValue.Low, "Low" },
                { EpsAntennaCorrelationValue.Medium, "Medium" },
                { EpsAntennaCorrelationValue.High, "High" },
            };

            lookupTable = dictionaryEpsAntennaCorrelationValue;
        }
    }
}
