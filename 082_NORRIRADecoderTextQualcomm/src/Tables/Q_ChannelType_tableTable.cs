using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table is used to convert numeric values to strings according to a given match   
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_ChannelType_tableTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;

        /// <summary>Lookup method is an integral part of Table class</summary>
        /// <remarks> 
        /// Lookup method accepts the key number to search if exists in the Dictionary added with entries
        /// Upon successfull search it returns the corresonding string value
        /// In case if key not found it returns empty string
        /// </remarks>
        /// <param name="key">Key to be searched in the Table instance</param>
        ///<returns>Corresponding string to Key or empty string</returns>
        public static string Lookup(uint key)
        {
            string returnVal = string.Empty;
            if (table.TryGetValue(key, out returnVal).Equals(true))
            {
            }
            else
            {
                returnVal = "";
            }
            return returnVal;
        }
        /// <summary>Table is used to convert numeric values to strings according to a given match   </summary>
        static Q_ChannelType_tableTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
    table.Add(0, "DCH");
    table.Add(1, "RACH");
    table.Add(2, "FACH");
    table.Add(3, "DCH_FACH");
        }
    }
}
