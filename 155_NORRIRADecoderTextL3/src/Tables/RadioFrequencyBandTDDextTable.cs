using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDDext
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RadioFrequencyBandTDDextTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.RadioFrequencyBandTDDext value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(RadioFrequencyBandTDDext key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(RadioFrequencyBandTDDext), key)) {
                    retval = Enum.GetName(typeof(RadioFrequencyBandTDDext), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<RadioFrequencyBandTDDext, string> table = new Dictionary<RadioFrequencyBandTDDext, string>() {
            { RadioFrequencyBandTDDext.e, "e" },
            { RadioFrequencyBandTDDext.f, "f" },
            { RadioFrequencyBandTDDext.g, "g" },
            { RadioFrequencyBandTDDext.h, "h" },
            { RadioFrequencyBandTDDext.i, "i" },
            { RadioFrequencyBandTDDext.j, "j" },
            { RadioFrequencyBandTDDext.k, "k" },
            { RadioFrequencyBandTDDext.l, "l" },
            { RadioFrequencyBandTDDext.m, "m" },
            { RadioFrequencyBandTDDext.n, "n" },
            { RadioFrequencyBandTDDext.o, "o" },
            { RadioFrequencyBandTDDext.p, "p" },
            { RadioFrequencyBandTDDext.spare4, "spare4" },
            { RadioFrequencyBandTDDext.spare3, "spare3" },
            { RadioFrequencyBandTDDext.spare2, "spare2" },
            { RadioFrequencyBandTDDext.spare1, "spare1" },
        };
        #endregion
    }
}
