using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// The table representation of SSDT_CellIdentityType.<br />
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SSDT_CellIdentityTypeTable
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

        static SSDT_CellIdentityTypeTable()
        {
           Dictionary<uint, string> dict = new Dictionary<uint, string>();

			dict.Add(0, "specificCell");
			dict.Add(1, "maskBit4");
			dict.Add(2, "maskBit12");
			dict.Add(3, "maskBit16");
			dict.Add(4, "wLAN");
			dict.Add(5, "maskBit20");
			dict.Add(6, "maskBit24");

						dict.Add(7, "anyCell");

											table = dict;
        }

    }
}
