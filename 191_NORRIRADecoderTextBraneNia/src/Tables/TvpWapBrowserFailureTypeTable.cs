using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    #region Imports

    using SharedUtility;

    using NORRIRA.Decoder.Text.Internal;

    #endregion

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpWapBrowserFailureTypeTable
    {
        private static Dictionary<UInt32, string> table;

        public static string Lookup(UInt32 key)
        {
            string retVal = String.Empty;

            if (table.TryGetValue(key, out retVal))
                return retVal;

            return "N/A";
        }

        static TvpWapBrowserFailureTypeTable()
        {
            table = new Dictionary<uint, string> {
				{0, ""},
				{1, ""},
			};
        }
    }
}
