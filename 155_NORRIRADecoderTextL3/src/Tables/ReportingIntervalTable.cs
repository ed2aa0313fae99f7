using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.ReportingInterval
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ReportingIntervalTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.ReportingInterval value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(ReportingInterval key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(ReportingInterval), key)) {
                    retval = Enum.GetName(typeof(ReportingInterval), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<ReportingInterval, string> table = new Dictionary<ReportingInterval, string>() {
            { ReportingInterval.noPeriodicalreporting, "noPeriodicalreporting" },
            { ReportingInterval.ri0_25, "ri0-25" },
            { ReportingInterval.ri0_5, "ri0-5" },
            { ReportingInterval.ri1, "ri1" },
            { ReportingInterval.ri2, "ri2" },
            { ReportingInterval.ri4, "ri4" },
            { ReportingInterval.ri8, "ri8" },
            { ReportingInterval.ri16, "ri16" },
        };
        #endregion
    }
}
