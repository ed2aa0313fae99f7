using System.Collections.Generic;

namespace NORRIRA.Business
{
    /// <summary>
    /// Extension methods for converting an EPS SM state value to a string.
    /// </summary>
    public static class ExtendsEpsSmStateValue
    {
        /// <summary>
        /// Lookup table for converting EPS SM state to string.
        /// </summary>
        private static Dictionary<EpsSmStateValue, string> m_lookupTable =
            new Dictionary<EpsSmStateValue, string>()
            {
                {EpsSmStateValue.Active, MeasurementResources.EpsSmStateValue_Active},
                {EpsSmStateValue.Inactive, MeasurementResources.EpsSmStateValue_Inactive},
            };

        /// <summary>
        /// Method to extend EpsSmStateValue to handle conversion to string.
        /// </summary>
        /// <param name="value">EpsSmStateValue to convert.</param>
        /// <returns>Converted string value.</returns>
        public static string StringValue(this EpsSmStateValue value)
        {
            string value2;
            m_lookupTable.TryGetValue(value, out value2);
            if( value2 != null )
            {
                return value2;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
