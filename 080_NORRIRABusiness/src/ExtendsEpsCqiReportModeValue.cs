using System.Collections.Generic;

namespace NORRIRA.Business
{
    /// <summary>
    /// Originating Spec: 3GPP TS 36.331 V12.1.0 (2013-10) 3rd Generation Partnership Project;
    /// Technical Specification Group Radio Access Network; Evolved Universal Terrestrial Radio Access (E-UTRA);
    /// Radio Resource Control (RRC); Protocol specification (Release 11)
    /// Section 6.3.2 Radio resource control information elements
    /// </summary>
    public static class ExtendsEpsCqiReportModeValue
    {
        private static Dictionary<EpsCqiReportModeValue, string> lookupTable;

        /// <summary>
        /// The string value of the EpsCqiReportModeValue.
        /// </summary>
        /// <returns>A string representing the user's specified CQI (Channel Quality Information)
        /// reporting mode.</returns>
        public static string StringValue(this EpsCqiReportModeValue value)
        {
            string stringValue;

            lookupTable.TryGetValue(value, out stringValue);

            return stringValue ?? string.Empty;
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static ExtendsEpsCqiReportModeValue()
        {
            Dictionary<EpsCqiReportModeValue, string> dictionaryEpsCqiReportMode = new Dictionary<EpsCqiReportModeValue, string>()
            {
                { EpsCqiReportModeValue.Mode10, "Mode 1-0" },
                { EpsCqiReportModeValue.Mode11, "Mode 1-1" },
                { EpsCqiReportModeValue.Mode12, "Mode 1-2" },
                { EpsCqiReportModeValue.Mode20, "Mode 2-0" },
                { EpsCqiReportModeValue.Mode21, "Mode 2-1" },
                { EpsCqiReportModeValue.Mode22, "Mode 2-2" },
                { EpsCqiReportModeValue.Mode30, "Mode 3-0" },
                { EpsCqiReportModeValue.Mode31, "Mode 3-1" },
            };

            lookupTable = dictionaryEpsCqiReportMode;
        }
    }
}
