using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// The table representation of TX_DiversityModeType.<br />
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TX_DiversityModeTypeTable
    {
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Determines the string of the table indexed by key.<br />
        ///</summary>
        ///<param name="key">The numeric value used as key to the value in the table.</param>
        ///<returns>
        ///The string corresponding to the value <paramref name="key"/>.<br />
        ///</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (! table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }

        static TX_DiversityModeTypeTable()
        {
            table = new Dictionary<uint, string>{	{ 0, "off" }, 
									{ 1, "on" }, 
									{ 2, "tx1Enabled" }, 
									{ 3, "tx2Enabled" }
								};
        }

    }
}
