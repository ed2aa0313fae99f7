using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// The table representation of SynchType.<br />
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SynchTypeTable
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

        static SynchTypeTable()
        {
           Dictionary<uint, string> dict = new Dictionary<uint, string>();

			dict.Add(0, "none");
			dict.Add(1, "sttdCpich");
			dict.Add(2, "sttdDpdch");
			dict.Add(3, "tpvInitial");
			dict.Add(4, "tdRampInitial");
			dict.Add(5, "tdRampReset");
			dict.Add(6, "tdRamp");
			dict.Add(7, "timeRef");
			dict.Add(8, "nbtd");

										
			table = dict;
        }

    }
}
