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
            { PuncturingLimit.pl0_40, "pl0-40" },
            { PuncturingLimit.pl0_44, "pl0-44" },
            { PuncturingLimit.pl0_48, "pl0-48" },
            { PuncturingLimit.pl0_52, "pl0-52" },
            { PuncturingLimit.pl0_56, "pl0-56" },
            { PuncturingLimit.pl0_60, "pl0-60" },
            { PuncturingLimit.pl0_64, "pl0-64" },
            { PuncturingLimit.pl0_68, "pl0-68" },
            { PuncturingLimit.pl0_72, "pl0-72" },
            { PuncturingLimit.pl0_76, "pl0-76" },
            { PuncturingLimit.pl0_80, "pl0-80" },
            { PuncturingLimit.pl0_84, "pl0-84" },
            { PuncturingLimit.pl0_88, "pl0-88" },
            { PuncturingLimit.pl0_92, "pl0-92" },
            { PuncturingLimit.pl0_96, "pl0-96" },
            { PuncturingLimit.pl1, "pl1" },
        };
        #endregion
    }
}
