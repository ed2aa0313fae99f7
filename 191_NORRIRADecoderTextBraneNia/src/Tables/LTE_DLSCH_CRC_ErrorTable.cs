using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LTE_DLSCH_CRC_ErrorTable
    {
        /// <summary>
        /// A dictionary lookup for LTE_DLSCH_CRC_Error which is divided into two:
        /// Correct: 0,
        /// Incorrect: 1,
        /// </summary>
        private static Dictionary<UInt32, string> table;

        /// <summary>
        /// Tries to get a string from the table based on the given key
        /// </summary>
        /// <param name="key"> The key to look up </param>
        /// <returns>The string in the table, or "Invalid" if key is not in the table. </returns>
        public static string Lookup(UInt32 key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                result = "Invalid";
            }
            return result;
        }
        //Static constructor
        static LTE_DLSCH_CRC_ErrorTable()
        {
            table = new Dictionary<UInt32, string>
            {
				{0, "Correct"},
				{1, "Incorrect"},
            };
        }
    }
}
