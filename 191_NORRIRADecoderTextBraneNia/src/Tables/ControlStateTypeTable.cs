using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// The table representation of ControlStateType.<br />
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ControlStateTypeTable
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

        static ControlStateTypeTable()
        {
           Dictionary<uint, string> dict = new Dictionary<uint, string>();

			dict.Add(0, "first");
			dict.Add(1, "second");
			dict.Add(2, "third");
			dict.Add(3, "fourth");
			dict.Add(4, "fifth");
			dict.Add(5, "sixth");

										
			table = dict;
        }

    }
}
