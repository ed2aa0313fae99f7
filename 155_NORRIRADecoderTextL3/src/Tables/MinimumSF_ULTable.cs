using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.MinimumSF_UL
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MinimumSF_ULTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.MinimumSF_UL value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(MinimumSF_UL key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(MinimumSF_UL), key)) {
                    retval = Enum.GetName(typeof(MinimumSF_UL), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<MinimumSF_UL, string> table = new Dictionary<MinimumSF_UL, string>() {
            { MinimumSF_UL.sf1, "sf1" },
            { MinimumSF_UL.sf2, "sf2" },
            { MinimumSF_UL.sf4, "sf4" },
            { MinimumSF_UL.sf8, "sf8" },
            { MinimumSF_UL.dummy, "dummy" },
        };
        #endregion
    }
}
