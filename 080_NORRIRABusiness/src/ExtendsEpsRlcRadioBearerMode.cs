namespace NORRIRA.Business
{
    using System.Collections.Generic;

    /// <summary>
    /// Originating Spec.: 3GPP TS 36.331 V10.16.0 (2013-04)
    /// Technical Specification Group Radio Access Network; Evolved Universal Terrestrial Radio Access (E-UTRA); 
    /// Radio Resource Control (RRC); Protocol specification (Release 10)
    /// Section 6.3.2 Radio resource control information elements
    /// </summary>
    public static class ExtendsEpsRlcRadioBearerMode
    {
        private static Dictionary<EpsRlcRadioBearerMode, string> m_lookupTable;

        /// <summary>
        /// Converts an EpsRlcRadioBearerMode to its String equivalent.
        /// </summary>
        /// <param name="value">The RLC radio bearer mode.</param>
        /// <returns>A string that represents the RLC radio bearer mode.</returns>
        public static string StringValue(this EpsRlcRadioBearerMode value)
        {
            string stringValue;

            m_lookupTable.TryGetValue(value, out stringValue);

            return stringValue ?? string.Empty;
        }

        /// <summary>
        /// The static ctor of the  ExtendsEpsRlcRadioBearerMode class.
        /// </summary>
        static ExtendsEpsRlcRadioBearerMode()
        {
            m_lookupTable = new Dictionary<EpsRlcRadioBearerMode, string>()
            {
                { EpsRlcRadioBearerMode.AcknowledgedMode, "Acknowledged Mode (AM)" },
                { EpsRlcRadioBearerMode.UnacknowledgedMode, "Unacknowledged Mode (UM)" },
                { EpsRlcRadioBearerMode.TransparentMode, "Transparent Mode (TM)" },
                { EpsRlcRadioBearerMode.Invalid, "Invalid" },
            };
        }
    }
}
