namespace NORRIRA.Business
{
    using System.Collections.Generic;

    /// <summary>
    /// Extends the <see cref="WcdmaRlcRadioBearerMode"/> enumeration.
    /// </summary>
    public static class ExtendsWcdmaRlcRadioBearerMode
    {
        private static Dictionary<WcdmaRlcRadioBearerMode, string> m_lookupTable;

        /// <summary>
        /// Gets the string representation of <see cref="WcdmaRlcRadioBearerMode"/>.
        /// </summary>
        /// <param name="value">The RLC radio bearer mode value.</param>
        /// <returns>
        /// The string representation of <see cref="WcdmaRlcRadioBearerMode"/> value.
        /// </returns>
        public static string StringValue(this WcdmaRlcRadioBearerMode value)
        {
            string typeToStringValue;
            m_lookupTable.TryGetValue(value, out typeToStringValue);
            return typeToStringValue ?? string.Empty;
        }

        /// <summary>
        /// Initializes the <see cref="ExtendsWcdmaRlcRadioBearerMode"/> class.
        /// </summary>
        static ExtendsWcdmaRlcRadioBearerMode()
        {
            var lookupTable = new Dictionary<WcdmaRlcRadioBearerMode, string>();
            lookupTable.Add(WcdmaRlcRadioBearerMode.Invalid, "Invalid");
            lookupTable.Add(WcdmaRlcRadioBearerMode.UnacknowledgedMode, "UM");
            lookupTable.Add(WcdmaRlcRadioBearerMode.AcknowledgedMode, "AM");
            lookupTable.Add(WcdmaRlcRadioBearerMode.TransparentMode, "TM");

            m_lookupTable = lookupTable;
        }
    }
}
