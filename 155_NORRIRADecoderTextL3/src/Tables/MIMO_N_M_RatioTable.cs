using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.MIMO_N_M_Ratio
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MIMO_N_M_RatioTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.MIMO_N_M_Ratio value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(MIMO_N_M_Ratio key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(MIMO_N_M_Ratio), key)) {
                    retval = Enum.GetName(typeof(MIMO_N_M_Ratio), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<MIMO_N_M_Ratio, string> table = new Dictionary<MIMO_N_M_Ratio, string>() {
            { MIMO_N_M_Ratio.Mnm12, "mnm1-2" },
            { MIMO_N_M_Ratio.Mnm23, "mnm2-3" },
            { MIMO_N_M_Ratio.Mnm34, "mnm3-4" },
            { MIMO_N_M_Ratio.Mnm45, "mnm4-5" },
            { MIMO_N_M_Ratio.Mnm56, "mnm5-6" },
            { MIMO_N_M_Ratio.Mnm67, "mnm6-7" },
            { MIMO_N_M_Ratio.Mnm78, "mnm7-8" },
            { MIMO_N_M_Ratio.Mnm89, "mnm8-9" },
            { MIMO_N_M_Ratio.Mnm910, "mnm9-10" },
            { MIMO_N_M_Ratio.Mnm11, "mnm1-1" },
        };
        #endregion
    }
}
