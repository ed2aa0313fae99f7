using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle1_2ms
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UE_DTX_Cycle1_2msTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.UE_DTX_Cycle1_2ms value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(UE_DTX_Cycle1_2ms key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(UE_DTX_Cycle1_2ms), key)) {
                    retval = Enum.GetName(typeof(UE_DTX_Cycle1_2ms), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<UE_DTX_Cycle1_2ms, string> table = new Dictionary<UE_DTX_Cycle1_2ms, string>() {
            { UE_DTX_Cycle1_2ms.SubFrames1, "sub-frames-1" },
            { UE_DTX_Cycle1_2ms.SubFrames4, "sub-frames-4" },
            { UE_DTX_Cycle1_2ms.SubFrames5, "sub-frames-5" },
            { UE_DTX_Cycle1_2ms.SubFrames8, "sub-frames-8" },
            { UE_DTX_Cycle1_2ms.SubFrames10, "sub-frames-10" },
            { UE_DTX_Cycle1_2ms.SubFrames16, "sub-frames-16" },
            { UE_DTX_Cycle1_2ms.SubFrames20, "sub-frames-20" },
            { UE_DTX_Cycle1_2ms.Spare1, "spare1" },
        };
        #endregion
    }
}
