using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.PuncturingLimit
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PuncturingLimitTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.PuncturingLimit value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(PuncturingLimit key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(PuncturingLimit), key)) {
                    retval = Enum.GetName(typeof(PuncturingLimit), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<PuncturingLimit, string> table = new Dictionary<PuncturingLimit, string>() {
            { PuncturingLimit.Pl040, "pl0-40" },
            { PuncturingLimit.Pl044, "pl0-44" },
            { PuncturingLimit.Pl048, "pl0-48" },
            { PuncturingLimit.Pl052, "pl0-52" },
            { PuncturingLimit.Pl056, "pl0-56" },
            { PuncturingLimit.Pl060, "pl0-60" },
            { PuncturingLimit.Pl064, "pl0-64" },
            { PuncturingLimit.Pl068, "pl0-68" },
            { PuncturingLimit.Pl072, "pl0-72" },
            { PuncturingLimit.Pl076, "pl0-76" },
            { PuncturingLimit.Pl080, "pl0-80" },
            { PuncturingLimit.Pl084, "pl0-84" },
            { PuncturingLimit.Pl088, "pl0-88" },
            { PuncturingLimit.Pl092, "pl0-92" },
            { PuncturingLimit.Pl096, "pl0-96" },
            { PuncturingLimit.Pl1, "pl1" },
        };
        #endregion
    }
}
