using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// The table representation of TpvTPCType.<br />
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TpvTPCTypeTable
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
                value = "Reserved";
            }

            return value;
        }

        static TpvTPCTypeTable()
        {
           Dictionary<uint, string> dict = new Dictionary<uint, string>();

			dict.Add(0, "pattern1");

						dict.Add(1, "pattern2");

						dict.Add(2, "reserved2");

						dict.Add(3, "reserved3");

										
			table = dict;
        }

    }
}
