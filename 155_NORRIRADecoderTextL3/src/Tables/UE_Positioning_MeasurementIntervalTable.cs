using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.UE_Positioning_MeasurementInterval
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UE_Positioning_MeasurementIntervalTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.UE_Positioning_MeasurementInterval value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(UE_Positioning_MeasurementInterval key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(UE_Positioning_MeasurementInterval), key)) {
                    retval = Enum.GetName(typeof(UE_Positioning_MeasurementInterval), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<UE_Positioning_MeasurementInterval, string> table = new Dictionary<UE_Positioning_MeasurementInterval, string>() {
            { UE_Positioning_MeasurementInterval.E5, "e5" },
            { UE_Positioning_MeasurementInterval.E15, "e15" },
            { UE_Positioning_MeasurementInterval.E60, "e60" },
            { UE_Positioning_MeasurementInterval.E300, "e300" },
            { UE_Positioning_MeasurementInterval.E900, "e900" },
            { UE_Positioning_MeasurementInterval.E1800, "e1800" },
            { UE_Positioning_MeasurementInterval.E3600, "e3600" },
            { UE_Positioning_MeasurementInterval.E7200, "e7200" },
        };
        #endregion
    }
}
