using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NumberUploadAckIndicatorTable
    {
        /// <summary>
        /// A dictionary lookup for NumberUploadAckIndicator which is divided into three:
        /// NACK: 0,
        /// ACK: 1,
        /// No UL AckNackIndication: 2,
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
        static NumberUploadAckIndicatorTable()
        {
            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
			temp.Add(0, "NACK");
			temp.Add(2, "No UL AckNack Indication");
			temp.Add(1, "ACK");
            table = temp;
        }
    }
}
