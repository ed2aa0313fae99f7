using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.FreqQualityEstimateQuantity_FDD
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FreqQualityEstimateQuantity_FDDTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.FreqQualityEstimateQuantity_FDD value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(FreqQualityEstimateQuantity_FDD key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(FreqQualityEstimateQuantity_FDD), key)) {
                    retval = Enum.GetName(typeof(FreqQualityEstimateQuantity_FDD), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<FreqQualityEstimateQuantity_FDD, string> table = new Dictionary<FreqQualityEstimateQuantity_FDD, string>() {
            { FreqQualityEstimateQuantity_FDD.CpichEcN0, "cpich-Ec-N0" },
            { FreqQualityEstimateQuantity_FDD.CpichRSCP, "cpich-RSCP" },
        };
        #endregion
    }
}
