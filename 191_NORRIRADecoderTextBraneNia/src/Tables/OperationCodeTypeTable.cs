using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;


namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	/// <summary>
	/// The table representation of OperationCodeType.<br />
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OperationCodeTypeTable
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

        static OperationCodeTypeTable()
        {
           Dictionary<uint, string> dict = new Dictionary<uint, string>();

			dict.Add(0, "noOp");
			dict.Add(1, "invokeMovePathType2");
			dict.Add(2, "invokeMoveTvpType2");
			dict.Add(3, "invokeSetTvpType2");

						dict.Add(4, "invokeSetTvpTypeAndTstd");

						dict.Add(5, "invokeSetTstd");
											
			table = dict;
        }

    }
}
