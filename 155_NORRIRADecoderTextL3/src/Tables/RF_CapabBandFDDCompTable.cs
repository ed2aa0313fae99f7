using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.RF_CapabBandFDDComp
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RF_CapabBandFDDCompTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.RF_CapabBandFDDComp value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(RF_CapabBandFDDComp key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(RF_CapabBandFDDComp), key)) {
                    retval = Enum.GetName(typeof(RF_CapabBandFDDComp), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<RF_CapabBandFDDComp, string> table = new Dictionary<RF_CapabBandFDDComp, string>() {
            { RF_CapabBandFDDComp.notSupported, "notSupported" },
            { RF_CapabBandFDDComp.default_TxRx_separation, "default-TxRx-separation" },
            { RF_CapabBandFDDComp.spare2, "spare2" },
            { RF_CapabBandFDDComp.spare1, "spare1" },
        };
        #endregion
    }
}
