using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.CRC_Size
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CRC_SizeTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.CRC_Size value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(CRC_Size key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(CRC_Size), key)) {
                    retval = Enum.GetName(typeof(CRC_Size), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<CRC_Size, string> table = new Dictionary<CRC_Size, string>() {
            { CRC_Size.Crc0, "crc0" },
            { CRC_Size.Crc8, "crc8" },
            { CRC_Size.Crc12, "crc12" },
            { CRC_Size.Crc16, "crc16" },
            { CRC_Size.Crc24, "crc24" },
        };
        #endregion
    }
}
