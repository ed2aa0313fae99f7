using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
    /// <summary>
    /// Originating Spec.: 3GPP TS 36.300 V12.6.0 (2014-12)
    /// Technical Specification Group Radio Access Network;
    /// Evolved Universal Terrestrial Radio Access (E-UTRA) and Evolved Universal Terrestrial Radio Access Network (E-UTRAN); 
    /// Overall description; Stage 2 (last update 2015-01).
    /// Section 4 Overall architecture and protocol stack
    /// </summary>
    public static class ExtendsEpsDuplexMode
    {
        private static Dictionary<EpsDuplexMode, string> lookupTable;

        /// <summary>
        /// Converts an EpsDuplexMode to its String equivalent.
        /// </summary>
        /// <param name="value">The serving cell's duplex mode.</param>
        /// <returns>A string that represents the serving cell's duplex mode.</returns>
        public static string StringValue(this EpsDuplexMode value)
        {
            string stringValue;

            lookupTable.TryGetValue(value, out stringValue);

            return stringValue ?? string.Empty;
        }

        /// <summary>
        /// Static constructor of ExtendsEpsDuplexMode
        /// </summary>
        static ExtendsEpsDuplexMode()
        {
            Dictionary<EpsDuplexMode, string> dictionaryEpsDuplexMode = new Dictionary<EpsDuplexMode, string>()
            {
                { EpsDuplexMode.Fdd, "FDD" },
                { EpsDuplexMode.Tdd, "TDD" },
                { EpsDuplexMode.Invalid, string.Empty },
            };

            lookupTable = dictionaryEpsDuplexMode;
        }
    }
}
