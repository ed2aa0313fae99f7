using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.HS_DSCH_TBSizeTable
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HS_DSCH_TBSizeTableTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.HS_DSCH_TBSizeTable value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(HS_DSCH_TBSizeTable key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(HS_DSCH_TBSizeTable), key)) {
                    retval = Enum.GetName(typeof(HS_DSCH_TBSizeTable), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<HS_DSCH_TBSizeTable, string> table = new Dictionary<HS_DSCH_TBSizeTable, string>() {
            { HS_DSCH_TBSizeTable.OctetAligned, "octetAligned" },
        };
        #endregion
    }
}
