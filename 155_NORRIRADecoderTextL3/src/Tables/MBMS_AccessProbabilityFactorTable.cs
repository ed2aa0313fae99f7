using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.MBMS_AccessProbabilityFactor
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MBMS_AccessProbabilityFactorTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.MBMS_AccessProbabilityFactor value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(MBMS_AccessProbabilityFactor key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(MBMS_AccessProbabilityFactor), key)) {
                    retval = Enum.GetName(typeof(MBMS_AccessProbabilityFactor), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<MBMS_AccessProbabilityFactor, string> table = new Dictionary<MBMS_AccessProbabilityFactor, string>() {
            { MBMS_AccessProbabilityFactor.Apf0, "apf0" },
            { MBMS_AccessProbabilityFactor.Apf32, "apf32" },
            { MBMS_AccessProbabilityFactor.Apf64, "apf64" },
            { MBMS_AccessProbabilityFactor.Apf96, "apf96" },
            { MBMS_AccessProbabilityFactor.Apf128, "apf128" },
            { MBMS_AccessProbabilityFactor.Apf160, "apf160" },
            { MBMS_AccessProbabilityFactor.Apf192, "apf192" },
            { MBMS_AccessProbabilityFactor.Apf224, "apf224" },
            { MBMS_AccessProbabilityFactor.Apf256, "apf256" },
            { MBMS_AccessProbabilityFactor.Apf288, "apf288" },
            { MBMS_AccessProbabilityFactor.Apf320, "apf320" },
            { MBMS_AccessProbabilityFactor.Apf352, "apf352" },
            { MBMS_AccessProbabilityFactor.Apf384, "apf384" },
            { MBMS_AccessProbabilityFactor.Apf416, "apf416" },
            { MBMS_AccessProbabilityFactor.Apf448, "apf448" },
            { MBMS_AccessProbabilityFactor.Apf480, "apf480" },
            { MBMS_AccessProbabilityFactor.Apf512, "apf512" },
            { MBMS_AccessProbabilityFactor.Apf544, "apf544" },
            { MBMS_AccessProbabilityFactor.Apf576, "apf576" },
            { MBMS_AccessProbabilityFactor.Apf608, "apf608" },
            { MBMS_AccessProbabilityFactor.Apf640, "apf640" },
            { MBMS_AccessProbabilityFactor.Apf672, "apf672" },
            { MBMS_AccessProbabilityFactor.Apf704, "apf704" },
            { MBMS_AccessProbabilityFactor.Apf736, "apf736" },
            { MBMS_AccessProbabilityFactor.Apf768, "apf768" },
            { MBMS_AccessProbabilityFactor.Apf800, "apf800" },
            { MBMS_AccessProbabilityFactor.Apf832, "apf832" },
            { MBMS_AccessProbabilityFactor.Apf864, "apf864" },
            { MBMS_AccessProbabilityFactor.Apf896, "apf896" },
            { MBMS_AccessProbabilityFactor.Apf928, "apf928" },
            { MBMS_AccessProbabilityFactor.Apf960, "apf960" },
            { MBMS_AccessProbabilityFactor.Apf1000, "apf1000" },
        };
        #endregion
    }
}
